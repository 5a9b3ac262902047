// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls): the theme calls of PluginWindow and, for QChatControl,
// a stand-in for Telerik's RadChat that does the control's real work in plain WPF built in code: it lists the messages
// (author, text, a button per report action) and has a text box; Enter raises SendMessage, a button ReportMessageResult.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Telerik.Windows.Controls.ConversationalUI;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class Theme
    {
    }

    public class Expression_DarkTheme : Theme
    {
    }

    public static class StyleManager
    {
        public static Theme ApplicationTheme { get; set; }
    }

    public class RadChat : ContentControl
    {
        private readonly StackPanel messages = new StackPanel();
        private readonly ScrollViewer scroller;
        private readonly TextBox input = new TextBox();

        public RadChat()
        {
            scroller = new ScrollViewer { Content = messages, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            input.KeyDown += Input_KeyDown;
            var panel = new DockPanel();
            DockPanel.SetDock(input, Dock.Bottom);
            panel.Children.Add(input);
            panel.Children.Add(scroller);
            Content = panel;
            MessageListItems.CollectionChanged += (sender, e) => ShowMessages();
        }

        public Author CurrentAuthor { get; set; }

        public ObservableCollection<MessageBase> MessageListItems { get; } = new ObservableCollection<MessageBase>();

        public event EventHandler<SendMessageEventArgs> SendMessage;

        public event EventHandler<MessageResultEventArgs> ReportMessageResult;

        public void AddMessage(MessageBase message)
        {
            MessageListItems.Add(message);
        }

        /// <summary>What the user typed: raised first, then kept in the list.</summary>
        public void Send(string text)
        {
            var message = new TextMessage(CurrentAuthor, text);
            SendMessage?.Invoke(this, new SendMessageEventArgs(message));
            AddMessage(message);
        }

        /// <summary>The user picked one of a message's actions.</summary>
        public void Report(ValueResponseAction action)
        {
            ReportMessageResult?.Invoke(this, new MessageResultEventArgs(action.DataObjectValue));
        }

        private void Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            e.Handled = true;
            var text = input.Text;
            input.Clear();
            if (!string.IsNullOrWhiteSpace(text))
                Send(text);
        }

        /// <summary>Redraws the whole list: a chat holds few messages.</summary>
        private void ShowMessages()
        {
            messages.Children.Clear();
            foreach (var message in MessageListItems)
                messages.Children.Add(MessageRow(message));
            scroller.ScrollToEnd();
        }

        private static TextBlock Line(string text, FontWeight weight)
        {
            return new TextBlock { Text = text, FontWeight = weight, TextWrapping = TextWrapping.Wrap };
        }

        private UIElement MessageRow(MessageBase message)
        {
            var row = new StackPanel { Margin = new Thickness(4) };
            if (message.Author != null)
                row.Children.Add(Line(message.Author.Name, FontWeights.Bold));
            if (message is CardMessage card)
            {
                row.Children.Add(Line(card.Title, FontWeights.SemiBold));
                row.Children.Add(Line(card.Text, FontWeights.Normal));
            }
            else if (message is TextMessage textMessage)
                row.Children.Add(Line(textMessage.Text, FontWeights.Normal));
            foreach (var action in message.ReportActions)
            {
                // A TextBlock, not the bare string, so an underscore in a lesson name is not taken as an access key.
                var button = new Button { Content = new TextBlock { Text = action.Text }, HorizontalAlignment = HorizontalAlignment.Left };
                button.Click += (sender, e) => Report(action);
                row.Children.Add(button);
            }
            return row;
        }
    }
}

// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls): the theme calls of PluginWindow and a plain
// RadChat for QChatControl that keeps its message list and raises SendMessage and ReportMessageResult.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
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

    public class RadChat : Control
    {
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
    }
}

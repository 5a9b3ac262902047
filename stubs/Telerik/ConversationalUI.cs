// Stand-in for Telerik UI for WPF's chat messages (Telerik.Windows.Controls.ConversationalUI): the types QChatControl uses.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Telerik.Windows.Controls.ConversationalUI
{
    /// <summary>
    /// Plain property holders for the chat: messages carry an author, a text or card body and a
    /// list of report actions, and each action keeps its message and the value RadChat hands back
    /// when it is picked.
    /// </summary>
    public enum MessageType
    {
        Message,
        Question
    }

    public class Author
    {
        public Author(string name, ImageSource avatar = null)
        {
            Name = name;
            Avatar = avatar;
        }

        public string Name { get; set; }

        public ImageSource Avatar { get; set; }
    }

    public abstract class MessageBase
    {
        protected MessageBase(Author author)
        {
            Author = author;
        }

        public Author Author { get; }
        public MessageType MessageType { get; set; }
        public bool AutoReport { get; set; }
        public bool CloseAfterReport { get; set; }
        public bool PostResultInline { get; set; }
        public List<ValueResponseAction> ReportActions { get; } = new List<ValueResponseAction>();
    }

    public class TextMessage : MessageBase
    {
        public TextMessage(Author author, string text) : base(author)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public class CardMessage : MessageBase
    {
        public CardMessage(Author author) : base(author)
        {
        }

        public string Title { get; set; }
        public string Text { get; set; }
        public Orientation ActionResultsOrientation { get; set; }
    }

    public class ValueResponseAction
    {
        public ValueResponseAction(MessageBase message)
        {
            Message = message;
        }

        public MessageBase Message { get; }
        public Visibility CommandButtonVisibility { get; set; }
        public object DataObjectValue { get; set; }
        public string Text { get; set; }
        public string TextResultValue { get; set; }
    }

    public class SendMessageEventArgs : EventArgs
    {
        public SendMessageEventArgs(MessageBase message)
        {
            Message = message;
        }

        public MessageBase Message { get; }
    }

    public class MessageResultEventArgs : EventArgs
    {
        public MessageResultEventArgs(object dataObjectResult)
        {
            DataObjectResult = dataObjectResult;
        }

        public object DataObjectResult { get; }
    }
}

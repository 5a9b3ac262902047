/*
 * Hosts a chat with the Q assistant and with experts, built on a Telerik chat control. Typed text
 * is sent through App.Notifications as an initial request when the chat list is empty and as an
 * ordinary message otherwise, carrying the conversation ID learned from received messages.
 * ReceiveMessage turns incoming messages into chat items: answers become a card of lesson actions
 * followed by a follow-up question, and any message buttons are attached as response actions.
 * Choosing a lesson opens it in the shared lesson window, while choosing a button sends its value
 * back as a response to the last received message. The chat's current author follows the signed-in
 * user through authentication updates.
 */
using GalnoRel.Api.Client;
using GalnoRel.Dto;
using GalnoRel.Dto.Enums;
using GalnoRel.Plugin.Converters;
using GalnoRel.Plugin.Utilities;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls.ConversationalUI;

namespace GalnoRel.Plugin.Views {
    /// <summary>
    /// Interaction logic for QChatControl.xaml
    /// </summary>
    public partial class QChatControl : UserControl {
		/// <summary>
		/// Author for the signed-in user; null while no user is signed in.
		/// </summary>
		public Author UserAuthor;
		/// <summary>
		/// Conversation the next outgoing message belongs to, where null starts a new one. It is
		/// set from each received message except Success, which clears it.
		/// </summary>
		private Guid? ConversationId;
		/// <summary>
		/// Last received message; button responses are addressed to its sender and reuse its ID,
		/// product and version.
		/// </summary>
		private QMessageDto CurrentMessage;

		/// <summary>
		/// The embedded icon is converted from a GDI bitmap handle to a WPF bitmap source for the
		/// bot's avatar.
		/// </summary>
		public readonly Author BotAuthor = new Author("Q", Imaging.CreateBitmapSourceFromHBitmap(GalnoRel.Plugin.Properties.Resources.Q_bot32.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions()));
		/// <summary>
		/// A single expert author whose Name is overwritten by each expert message, so it shows the
		/// latest sender's name.
		/// </summary>
		public readonly Author ExpertAuthor = new Author("Expert");
		public QChatControl() {
            InitializeComponent();
			if (App.Client.CurrentUser != null) {
				UserAuthor = new Author(App.Client.CurrentUser.FullName);
				this.Chat.CurrentAuthor = this.UserAuthor;
			}
			App.Client.AuthenticationDataUpdated += Client_AuthenticationDataUpdated;
		}
		private void Client_AuthenticationDataUpdated(object sender, AuthenticationData e) {
			// Marshalled through the dispatcher because the chat control's properties belong to
			// the UI thread.
			System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => {
				if (App.Client.CurrentUser != null) {
					UserAuthor = new Author(App.Client.CurrentUser.FullName);
					this.Chat.CurrentAuthor = UserAuthor;
				} else {
					UserAuthor = null;
					this.Chat.CurrentAuthor = null;
				}
			}));
		}

		/// <summary>
		/// Only text messages are sent. If no user is signed in, which is checked after the
		/// product/version lookup, the message is dropped without error.
		/// </summary>
		private async void Chat_SendMessage(object sender, SendMessageEventArgs e) {
			var message = e.Message as TextMessage;
			if (message == null) {
				return;
            }
			try {
				var (productId, versionId) = await App.GetProductVersion();
				if (App.Client.CurrentUser == null) {
					return;
				}
				// Type is InitialRequest when the chat list is empty, for example right after a
				// Success cleared it, and Message otherwise.
				await App.Notifications.SendQMessage(new QMessageDto {
					FromParticipant = new QParticipantDto {
						AccessToken = App.Client.CurrentUser.AccessToken,
						Active = true,
						Name = App.Client.CurrentUser.FullName,
						Type = QParticipantTypes.Expert,
						UserId = App.Client.CurrentUser.Id,
					},
                    isHTML = false,
					Message = message.Text,
					Type = (Chat.MessageListItems.Count==0? QMessageTypes.InitialRequest:QMessageTypes.Message),
					InitialProductId = productId,
					InitialVersionId = versionId,
					ConversationId = ConversationId,
                });
			} catch (Exception ex) {
				App.LogError(nameof(QChatControl), ex);
			}
        }
        /// <summary>
        /// Messages carrying a sender user ID are attributed to the expert author, and all others
        /// to the bot. HTML content is flattened to plain text before display.
        /// </summary>
        public void ReceiveMessage(QMessageDto message) {
			MessageBase displayMessage;
			Author FromParticipant = BotAuthor;
			if (message.FromParticipant?.UserId != null) {
				ExpertAuthor.Name = message.FromParticipant.Name;
				FromParticipant = ExpertAuthor;
			}
			// Kept so a later button choice can reply to this message.
			CurrentMessage = message;
			if (message.isHTML) {
				message.Message = HtmlToText.ConvertHtml(message.Message);
            }
			switch (message.Type) {
				// An answer adds a "Suggested Answer" card with one action per lesson right away,
				// then builds a "Did that help you?" question as the item still to be added.
				case QMessageTypes.Answer:
					displayMessage = new CardMessage(FromParticipant) {
						ActionResultsOrientation = Orientation.Vertical,
						AutoReport = false,
						CloseAfterReport = false,
						MessageType = MessageType.Question,
						Title = "Suggested Answer",
						Text = message.Message,
						PostResultInline = false
                    };
					if (message.Lessons.Any()) {
						foreach(var lesson in message.Lessons) {
							displayMessage.ReportActions.Add(new ValueResponseAction(displayMessage) {
								CommandButtonVisibility = Visibility.Visible,
								DataObjectValue = lesson,
								Text = lesson.Name,
								TextResultValue = lesson.Name
							});
                        }
                    }
					this.Chat.AddMessage(displayMessage);
					// The follow-up question is the item that receives the message buttons and is
					// added last, so the buttons sit under the question rather than under the
					// card.
					displayMessage = new TextMessage(FromParticipant, "Did that help you?") {
						AutoReport = true,
						CloseAfterReport = true,
						PostResultInline = true,
						MessageType = MessageType.Message
					};
					break;
				case QMessageTypes.Success:
					// Success ends the conversation: the ID is cleared and the list emptied, so
					// the next typed text starts a new InitialRequest.
					this.ConversationId = null;
					this.Chat.MessageListItems.Clear();
					displayMessage = new TextMessage(FromParticipant, message.Message) {
						AutoReport = true,
						CloseAfterReport = true,
						PostResultInline = true,
						MessageType = MessageType.Message
					};
					break;
				default:
					displayMessage = new TextMessage(FromParticipant, message.Message) {
						AutoReport = true,
						CloseAfterReport = true,
						PostResultInline = true,
						MessageType = MessageType.Message
					};
					break;
            }
			// Other message types adopt the message's conversation ID, which may itself be null.
			if (message.Type != QMessageTypes.Success) {
				this.ConversationId = message.ConversationId;
			}
			// Each button becomes a response action whose data object is the button DTO, handled
			// by Chat_ReportMessageResult.
			if (message.Buttons != null && message.Buttons.Any()) {
				foreach(var button in message.Buttons) {
					displayMessage.ReportActions.Add(new ValueResponseAction(displayMessage) {
						CommandButtonVisibility = Visibility.Visible,
						DataObjectValue = button,
						Text = button.Text,
						TextResultValue = button.Text
					});
                }
            }
			// The final item is added on the UI thread through the dispatcher.
			System.Windows.Application.Current.Dispatcher.Invoke(new Action(() => {
				this.Chat.AddMessage(displayMessage);
            }));
        }
        /// <summary>
        /// Clears the displayed messages, so the next typed text is sent as an InitialRequest.
        /// </summary>
        public void ExpertComplete(int conversationId) {
			this.Chat.MessageListItems.Clear();
        }

        /// <summary>
        /// A lesson result opens in the shared lesson window, created if none exists, under the
        /// current product and version. A button result sends its Value as a Response to the sender
        /// of the last received message, reusing that message's ID, product and version. Other
        /// results are ignored, and errors are logged.
        /// </summary>
        private async void Chat_ReportMessageResult(object sender, MessageResultEventArgs e) {
			try {
				if (e.DataObjectResult is ShortContentDto lesson) {
                    var (productId, versionId) = await App.GetProductVersion();
                    if (App.LessonWindow == null) {
                        App.LessonWindow = new LessonWindow();
                    }
                    await App.LessonWindow.SetLessonId(lesson.Id, productId, versionId, App.Client.CurrentUser.LanguageCode);
                } else if (e.DataObjectResult is QMessageButtonDto btn) {
					await App.Notifications.SendQMessage(new QMessageDto {
						Message = btn.Value,
						ConversationId = this.ConversationId,
						FromParticipant = new QParticipantDto {
							AccessToken = App.Client.CurrentUser.AccessToken,
							Active = true,
							Name = App.Client.CurrentUser.FullName,
							Type = QParticipantTypes.Expert,
							UserId = App.Client.CurrentUser.Id,
						},
						isHTML = false,
						ToParticipants = CurrentMessage?.FromParticipant !=null?new[] { CurrentMessage.FromParticipant }:null,
						InitialProductId = CurrentMessage?.InitialProductId,
						InResponseToMessageId = CurrentMessage?.Id,
						InitialVersionId = CurrentMessage?.InitialVersionId,
						Type = QMessageTypes.Response
					});
                }
			} catch (Exception ex) {
				App.LogError(nameof(QChatControl), ex);
			}
        }
		/// <summary>
		/// Checks the login each time the control becomes visible; hiding the control does nothing.
		/// </summary>
		private async void UserControl_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e) {
			if (!this.IsVisible) return;
			await App.VerifyLoggedIn();
		}
	}
}

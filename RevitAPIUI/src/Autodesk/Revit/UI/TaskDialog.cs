/*
 * Holds a task dialog's settings in private fields, and its setters enforce the rules that tie
 * those settings together before the instance Show displays the dialog. The constructor requires a
 * non-empty title and sets defaults. The static Show overloads build a dialog, apply their
 * arguments and show it. Two pairs of settings exclude each other, each checked from both sides:
 * ExtraCheckBoxText with EnableMarqueeProgressBar, and VerificationText with EnableDoNotShowAgain.
 * DefaultButton must name a common button already in CommonButtons or a command link already
 * added, so it has to be set after them; autoSetDefaultButton derives a default from the links and
 * buttons present.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.UI
{
    public partial class TaskDialog : APIObject
    {
        private string m_title;

        private string m_mainInstruction;

        /// <summary>
        /// The dialog id, which EnableDoNotShowAgain also overwrites.
        /// </summary>
        private string m_id;

        private TaskDialogIcon m_mainIcon;

        private string m_mainContent;

        private string m_expandedContent;

        /// <summary>
        /// EnableDoNotShowAgain also stores its do-not-show text here, so one checkbox text serves
        /// both features.
        /// </summary>
        private string m_verificationText;

        private string m_extraCheckBoxText;

        /// <summary>
        /// Null means no result has been recorded, and WasVerificationChecked reports that as the
        /// dialog not having been shown yet.
        /// </summary>
        private bool? m_verificationChecked;

        /// <summary>
        /// Follows the same null rule as m_verificationChecked and is read by
        /// WasExtraCheckBoxChecked.
        /// </summary>
        private bool? m_extraCheckBoxChecked;

        private string m_footerText;

        private TaskDialogCommonButtons m_commonButtons;

        /// <summary>
        /// Validated on set against m_commonButtons and m_commandLinks; autoSetDefaultButton can
        /// also assign it.
        /// </summary>
        private TaskDialogResult m_defaultButton;

        private bool m_allowCancellation;

        private bool m_titleAutoPrefix;

        private bool m_enableMarqueeProgressBar;

        private bool m_enableDoNotShowAgain;

        /// <summary>
        /// Command links keyed by their numeric id. The dictionary is sorted, so its first key is
        /// the smallest id, which autoSetDefaultButton relies on. Each value is the main content, a
        /// newline, then the supporting content.
        /// </summary>
        private SortedDictionary<int, string> m_commandLinks;

        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                // Rejects an empty title first, then any CR or LF with an ArgumentException, so a
                // title set here is always a single line.
                Module1.VerifyStringArgumentNotEmpty(value, "title");
                if (!value.Contains("\n") && !value.Contains("\r"))
                {
                    m_title = value;
                    return;
                }
                throw new ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 46, "Autodesk::Revit::UI::TaskDialog::Title::set"), "Title cannot contain newline characters.", "title");
            }
        }

        public string MainInstruction
        {
            get
            {
                return m_mainInstruction;
            }
            set
            {
                m_mainInstruction = value;
            }
        }

        public string Id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
            }
        }

        public string MainContent
        {
            get
            {
                return m_mainContent;
            }
            set
            {
                m_mainContent = value;
            }
        }

        public string ExpandedContent
        {
            get
            {
                return m_expandedContent;
            }
            set
            {
                m_expandedContent = value;
            }
        }

        public string VerificationText
        {
            get
            {
                return m_verificationText;
            }
            set
            {
                // Null or empty text is always accepted, so the text can be cleared even while
                // do-not-show-again is on. Only non-empty text conflicts with it.
                if (!string.IsNullOrEmpty(value) && m_enableDoNotShowAgain)
                {
                    throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 100, "Autodesk::Revit::UI::TaskDialog::VerificationText::set"), "VerificationText is not supported in TaskDialogs that have EnableDoNotShowAgain set, clear one or both properties.");
                }
                m_verificationText = value;
            }
        }

        public string ExtraCheckBoxText
        {
            get
            {
                return m_extraCheckBoxText;
            }
            set
            {
                // The same rule applied against the marquee progress bar: empty text is accepted,
                // and non-empty text throws while EnableMarqueeProgressBar is true.
                if (!string.IsNullOrEmpty(value) && m_enableMarqueeProgressBar)
                {
                    throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 114, "Autodesk::Revit::UI::TaskDialog::ExtraCheckBoxText::set"), "ExtraCheckboxText is not supported in TaskDialogs that have EnableMarqueeProgressBar set, clear one or both properties.");
                }
                m_extraCheckBoxText = value;
            }
        }

        public string FooterText
        {
            get
            {
                return m_footerText;
            }
            set
            {
                m_footerText = value;
            }
        }

        public bool AllowCancellation
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_allowCancellation;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_allowCancellation = value;
            }
        }

        public TaskDialogResult DefaultButton
        {
            get
            {
                return m_defaultButton;
            }
            set
            {
                // Results whose numeric value is at or below Close are treated as common-button
                // results and mapped to their flag, which must be set in m_commonButtons. Larger
                // values must be command link ids added with AddCommandLink. Example: with
                // CommonButtons = Yes | No, setting Yes passes, while Ok maps to the Ok flag,
                // fails the test and throws.
                TaskDialogResult taskDialogResult = value;
                TaskDialogCommonButtons taskDialogCommonButtons = TaskDialogCommonButtons.None;
                if ((uint)taskDialogResult <= (uint)TaskDialogResult.Close)
                {
                    switch (taskDialogResult)
                    {
                        case TaskDialogResult.Ok:
                            taskDialogCommonButtons = TaskDialogCommonButtons.Ok;
                            break;
                        case TaskDialogResult.Cancel:
                            taskDialogCommonButtons = TaskDialogCommonButtons.Cancel;
                            break;
                        case TaskDialogResult.Retry:
                            taskDialogCommonButtons = TaskDialogCommonButtons.Retry;
                            break;
                        case TaskDialogResult.Yes:
                            taskDialogCommonButtons = TaskDialogCommonButtons.Yes;
                            break;
                        case TaskDialogResult.No:
                            taskDialogCommonButtons = TaskDialogCommonButtons.No;
                            break;
                        case TaskDialogResult.Close:
                            taskDialogCommonButtons = TaskDialogCommonButtons.Close;
                            break;
                    }
                    // The mask test requires the flag to be fully contained in m_commonButtons, so
                    // CommonButtons must be assigned before DefaultButton.
                    if ((m_commonButtons & taskDialogCommonButtons) != taskDialogCommonButtons)
                    {
                        throw new ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 184, "Autodesk::Revit::UI::TaskDialog::DefaultButton::set"), "Corresponding button not found.", "defaultButton");
                    }
                }
                else if (!m_commandLinks.ContainsKey((int)value))
                {
                    // Making a command link the default requires that link to be added first. The
                    // value is compared as an int against the dictionary keys.
                    throw new ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 189, "Autodesk::Revit::UI::TaskDialog::DefaultButton::set"), "Corresponding button not found.", "defaultButton");
                }
                m_defaultButton = value;
            }
        }

        public TaskDialogIcon MainIcon
        {
            get
            {
                return m_mainIcon;
            }
            set
            {
                m_mainIcon = value;
            }
        }

        public TaskDialogCommonButtons CommonButtons
        {
            get
            {
                return m_commonButtons;
            }
            set
            {
                m_commonButtons = value;
            }
        }

        public bool TitleAutoPrefix
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_titleAutoPrefix;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_titleAutoPrefix = value;
            }
        }

        public bool EnableMarqueeProgressBar
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_enableMarqueeProgressBar;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Turning the bar off is always allowed, but turning it on throws while extra
                // checkbox text is present. Example: after ExtraCheckBoxText = "x", setting true
                // throws and setting false is stored.
                if (!string.IsNullOrEmpty(m_extraCheckBoxText) && value)
                {
                    throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 224, "Autodesk::Revit::UI::TaskDialog::EnableMarqueeProgressBar::set"), "EnableMarqueeProgressBar is not supported in TaskDialogs that contain ExtraCheckoxText, clear one or both properties.");
                }
                m_enableMarqueeProgressBar = value;
            }
        }

        public TaskDialog(string title)
        {
            // The title is stored before it is validated, and only emptiness is checked here, not
            // the newline rule the Title setter applies. If validation throws, the success flag
            // stays false, the finally block disposes the base APIObject, and the exception still
            // propagates.
            m_title = title;
            bool _ = false;
            try
            {
                Module1.VerifyStringArgumentNotEmpty(title, "title");
                // Defaults are cancellation allowed, title prefix on, marquee bar and
                // do-not-show-again off, and an empty link set so that DefaultButton and
                // autoSetDefaultButton can query it.
                m_allowCancellation = true;
                m_titleAutoPrefix = true;
                m_enableMarqueeProgressBar = false;
                m_enableDoNotShowAgain = false;
                m_commandLinks = new SortedDictionary<int, string>();
                _ = true;
            }
            finally
            {
                if (!_)
                {
                    base.Dispose(true);
                }
            }
        }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent)
        {
            // Null supporting content concatenates as empty, so the stored value becomes the main
            // content followed by a newline.
            AddCommandLink(id, mainContent, null);
        }

        public void AddCommandLink(TaskDialogCommandLinkId id, string mainContent, string supportingContent)
        {
            Module1.VerifyStringArgumentNotEmpty(mainContent, "mainContent");
            // The main content must be one line, because the first newline in the stored value
            // separates it from the supporting content. Adding the same id again replaces the
            // earlier link.
            if (!mainContent.Contains("\n") && !mainContent.Contains("\r"))
            {
                m_commandLinks[(int)id] = mainContent + "\n" + supportingContent;
                return;
            }
            throw new ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 404, "Autodesk::Revit::UI::TaskDialog::AddCommandLink"), "CommandLink MainContent cannot contain newline characters.", "mainContent");
        }

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons, TaskDialogResult defaultButton)
        {
            // Settings are applied in this order so that DefaultButton is validated against the
            // buttons just set. An invalid default throws before anything is shown.
            TaskDialog taskDialog = new TaskDialog(title);
            taskDialog.MainInstruction = mainInstruction;
            taskDialog.CommonButtons = buttons;
            taskDialog.DefaultButton = defaultButton;
            return taskDialog.Show();
        }

        public static TaskDialogResult Show(string title, string mainInstruction, TaskDialogCommonButtons buttons)
        {
            // DefaultButton is left at its field value here rather than validated.
            TaskDialog taskDialog = new TaskDialog(title);
            taskDialog.MainInstruction = mainInstruction;
            taskDialog.CommonButtons = buttons;
            return taskDialog.Show();
        }

        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            TaskDialog taskDialog = new TaskDialog(title);
            taskDialog.MainInstruction = mainInstruction;
            return taskDialog.Show();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WasVerificationChecked()
        {
            // Two preconditions are checked in order: the dialog must have verification text, and
            // a result must have been recorded. Either failure throws InvalidOperationException.
            if (string.IsNullOrEmpty(m_verificationText))
            {
                throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 418, "Autodesk::Revit::UI::TaskDialog::WasVerificationChecked"), "This TaskDialog does not show a verification checkbox.");
            }
            if (!m_verificationChecked.HasValue)
            {
                throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 422, "Autodesk::Revit::UI::TaskDialog::WasVerificationChecked"), "The TaskDialog has not yet been shown.");
            }
            return m_verificationChecked.Value;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool WasExtraCheckBoxChecked()
        {
            // The same two checks for the extra checkbox, keyed on ExtraCheckBoxText.
            if (string.IsNullOrEmpty(m_extraCheckBoxText))
            {
                throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 434, "Autodesk::Revit::UI::TaskDialog::WasExtraCheckBoxChecked"), "This TaskDialog does not show an extra checkbox.");
            }
            if (!m_extraCheckBoxChecked.HasValue)
            {
                throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 438, "Autodesk::Revit::UI::TaskDialog::WasExtraCheckBoxChecked"), "The TaskDialog has not yet been shown.");
            }
            return m_extraCheckBoxChecked.Value;
        }

        public void EnableDoNotShowAgain(string dialogId, [MarshalAs(UnmanagedType.U1)] bool enableDoNotShow, string doNotShowText)
        {
            // Only enabling conflicts with existing verification text. Passing false always
            // succeeds, and it still replaces the id and the verification text.
            if (!string.IsNullOrEmpty(m_verificationText) && enableDoNotShow)
            {
                throw new InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APITaskDialog.cpp", 474, "Autodesk::Revit::UI::TaskDialog::EnableDoNotShowAgain"), "EnableDoNotShowAgain is not supported in TaskDialogs that contain VerificationText, clear one or both properties.");
            }
            m_id = dialogId;
            m_enableDoNotShowAgain = enableDoNotShow;
            // Writes the field directly rather than through the VerificationText setter. The
            // do-not-show text thus becomes the checkbox text that WasVerificationChecked
            // requires.
            m_verificationText = doNotShowText;
        }

        /// <summary>
        /// Returns the dictionary itself rather than a copy, so changes made through it affect this
        /// dialog.
        /// </summary>
        internal SortedDictionary<int, string> getCommandLinks()
        {
            return m_commandLinks;
        }

        private void autoSetDefaultButton()
        {
            // When any command link exists, the smallest link id becomes the default and the
            // common buttons are ignored.
            if (m_commandLinks.Count > 0)
            {
                SortedDictionary<int, string>.Enumerator enumerator = m_commandLinks.GetEnumerator();
                enumerator.MoveNext();
                KeyValuePair<int, string> keyValuePair = enumerator.Current;
                m_defaultButton = (TaskDialogResult)keyValuePair.Key;
                return;
            }
            TaskDialogCommonButtons taskDialogCommonButtons = m_commonButtons;
            // Otherwise the first flag present in the order Ok, Yes, No, Retry, Cancel, Close
            // wins; for Cancel | Retry that is Retry. If no flag matches, m_defaultButton keeps
            // its current value.
            if ((taskDialogCommonButtons & TaskDialogCommonButtons.Ok) != 0)
            {
                m_defaultButton = TaskDialogResult.Ok;
            }
            else if ((taskDialogCommonButtons & TaskDialogCommonButtons.Yes) != 0)
            {
                m_defaultButton = TaskDialogResult.Yes;
            }
            else if ((taskDialogCommonButtons & TaskDialogCommonButtons.No) != 0)
            {
                m_defaultButton = TaskDialogResult.No;
            }
            else if ((taskDialogCommonButtons & TaskDialogCommonButtons.Retry) != 0)
            {
                m_defaultButton = TaskDialogResult.Retry;
            }
            else if ((taskDialogCommonButtons & TaskDialogCommonButtons.Cancel) != 0)
            {
                m_defaultButton = TaskDialogResult.Cancel;
            }
            else if ((taskDialogCommonButtons & TaskDialogCommonButtons.Close) != 0)
            {
                m_defaultButton = TaskDialogResult.Close;
            }
        }
    }
}

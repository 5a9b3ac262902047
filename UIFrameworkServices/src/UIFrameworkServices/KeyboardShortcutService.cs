/*
 * ShortcutItem holds a command's name, id, paths, scope, shortcut type, reserved flag and an
 * observable list of shortcut strings. That list is the only store for shortcuts, and ShortcutsRep
 * converts it to and from one '#'-separated string. For this reason constructors create the list
 * before assigning ShortcutsRep, whose setter clears and refills it. KeyboardShortcutService maps
 * a StType value to the ShortcutType enum.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;

namespace UIFrameworkServices
{
    public class ShortcutItem
    {
        private string m_commandName;
        private string m_commandId;
        private string m_commandPaths;
        private int m_commandScope;
        private StType m_shortcutType;
        private bool m_isReserved;
        /// <summary>
        /// Created in every constructor and never replaced, so bindings to Shortcuts keep seeing
        /// the same collection across ShortcutsRep assignments.
        /// </summary>
        private ObservableCollection<string> m_shortcuts;

        public ShortcutItem(string cmdName, string cmdId, string shortcutsRep, string cmdPaths)
        {
            m_shortcuts = new ObservableCollection<string>();
            m_commandName = cmdName;
            m_commandId = cmdId;
            m_commandPaths = cmdPaths;
            ShortcutsRep = shortcutsRep;
        }

        public ShortcutItem(ShortcutItem item)
        {
            m_shortcuts = new ObservableCollection<string>();
            // The copy strips newline characters from the command name so it becomes a single
            // line; a null name in the source throws here.
            m_commandName = item.m_commandName.Replace("\n", "");
            m_commandId = item.m_commandId;
            m_commandPaths = item.m_commandPaths;
            // Rebuilding through ShortcutsRep gives the copy its own collection, so later edits to
            // one item's Shortcuts do not appear in the other.
            ShortcutsRep = item.ShortcutsRep;            
            m_commandScope = item.m_commandScope;
            m_shortcutType = item.m_shortcutType;
            m_isReserved = item.m_isReserved;
        }

        /// <summary>
        /// Leaves name, id and paths null, scope 0 and the shortcut type at its default value, with
        /// an empty shortcut list.
        /// </summary>
        public ShortcutItem()
        {
            m_shortcuts = new ObservableCollection<string>();
            m_isReserved = false;
        }

        public string CommandName
        {
            get { return m_commandName; }
            set { m_commandName = value; }
        }

        public string CommandId
        {
            get { return m_commandId; }
            set { m_commandId = value; }
        }

        public string CommandPaths
        {
            get { return m_commandPaths; }
            set { m_commandPaths = value; }
        }

        public int CommandScope
        {
            get
            {
                return m_commandScope;
            }
            set
            {
                m_commandScope = value;
            }
        }

        public StType ShortcutType
        {
            get { return m_shortcutType; }
            set { m_shortcutType = value; }
        }

        public bool IsReserved
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return m_isReserved; }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set { m_isReserved =  value; }
        }

        public ObservableCollection<string> Shortcuts
        {
            get { return m_shortcuts; }
        }

        public string ShortcutsRep
        {
            get
            {
                // Starting from null means an empty list yields null, not an empty string. Each
                // entry is prefixed with '#' and the leading '#' is then removed: [Ctrl+A, F2]
                // gives "#Ctrl+A#F2", then "Ctrl+A#F2". TrimStart strips every leading '#', so an
                // empty first entry also disappears.
                string rep = null; 
                for (int i = 0; i < m_shortcuts.Count; i++)
                {
                    rep += "#" + m_shortcuts[i];
                }
                if (rep != null)
                {
                    rep = rep.TrimStart('#');
                }
                return rep;
            }
            set
            {
                // Clearing first means null or empty input leaves no shortcuts. Empty tokens from
                // doubled or trailing '#' are skipped, so "A##B#" gives A and B. A token made only
                // of spaces is not empty, so it is trimmed and kept as an empty entry.
                m_shortcuts.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    string[] shortcuts = value.Split('#');
                    for (int i = 0; i < shortcuts.Length; i++)
                    {
                        string tok = shortcuts[i];
                        if (!string.IsNullOrEmpty(tok))
                        {
                            m_shortcuts.Add(tok.Trim());
                        }
                    }
                }
            }
        }
    }

    public class KeyboardShortcutService
    {
        public static ShortcutType getShortcutType(StType stType)
        {
            // The two matched StType values map to their own counterparts; every other value falls
            // to ST_KEYBOARD, so the ST_UNKNOWN starting value is never returned.
            ShortcutType nativeType = ShortcutType.ST_UNKNOWN;

            switch (stType) 
            {
                case StType.ContextualTab:
                    nativeType = ShortcutType.ST_CONTEXTUAL_TAB;
                    break;
                case StType.RevitAPI:
                    nativeType = ShortcutType.ST_REVIT_API;
                    break;
                default:
                    nativeType = ShortcutType.ST_KEYBOARD;
                    break;
            }
            return nativeType;
        }
    }
}

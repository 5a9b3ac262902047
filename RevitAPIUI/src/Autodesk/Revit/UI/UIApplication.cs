using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.UI.Events;

using Autodesk.Windows;
using UIFramework;


namespace Autodesk.Revit.UI
{
	/// <summary>
	/// Implements the <see cref="IDisposable"/> interface.
	/// </summary>
  public partial class UIApplication : IDisposable
  {

		/// <summary>
		/// Holds the drop handler and the drop data passed to DoDragDrop.
		/// </summary>
		internal static System.ValueType sm_DropHandlerAndData = null;

		#region Static members and initialization

    /// <summary>
    /// Each field is set to null before InitializeStaticMembers, so the one-time build always
    /// starts with the flag false.
    /// </summary>
    static UIApplication()
    {
      sm_DropHandlerAndData = null;
      sm_bStaticMemberInitialized = false;
      m_ItemsNameDictionary = null;
      sm_BeforeExecutedHandlerDictionary = null;
      sm_ExecutedHandlerDictionary = null;
      sm_CanExecuteHandlerDictionary = null;
      sm_revitCommands = null;

      InitializeStaticMembers();
    }

		/// <summary>
		/// Whether of not any static member has been initialized.
		/// </summary>
		private static bool sm_bStaticMemberInitialized;

		/// <summary>
		/// Hold user ribbon name and panel name
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, RibbonPanel>> m_ItemsNameDictionary;
		private static System.Collections.Generic.Dictionary<UInt32, System.Collections.Generic.IDictionary<System.Guid, System.Delegate>> sm_BeforeExecutedHandlerDictionary;
		private static System.Collections.Generic.Dictionary<UInt32, System.Collections.Generic.IDictionary<System.Guid, System.Delegate>> sm_ExecutedHandlerDictionary;
		private static System.Collections.Generic.Dictionary<UInt32, System.Collections.Generic.IDictionary<System.Guid, System.Delegate>> sm_CanExecuteHandlerDictionary;

		internal static System.Collections.Generic.Queue<RevitCommandId> sm_revitCommands;

    /// <summary>
    /// Initializes static members, if they have not been initialized yet.
    /// </summary>
    private static void InitializeStaticMembers()
    {
      // The flag limits this to one build. ReleasesStaticMembers clears it, so a later call builds
      // fresh, empty collections.
      if (!sm_bStaticMemberInitialized)
      {
				InitRibbonPanelsDictionary();
        sm_BeforeExecutedHandlerDictionary = new Dictionary<UInt32, IDictionary<Guid, Delegate>>();
        sm_ExecutedHandlerDictionary = new Dictionary<UInt32, IDictionary<Guid, Delegate>>();
        sm_CanExecuteHandlerDictionary = new Dictionary<UInt32, IDictionary<Guid, Delegate>>();
        // If docking setup throws, the flag stays false and the command queue is not created, so a
        // retry repeats the whole build.
        InitializeDockingSupport();

				sm_bStaticMemberInitialized = true; //avoid duplicated initialization in the constructor.
				sm_revitCommands = new System.Collections.Generic.Queue<RevitCommandId>();
      }
    }
    /// <summary>
    /// Releases the static members.
    /// </summary>
    private static void ReleasesStaticMembers()
    {
			if (sm_bStaticMemberInitialized)
			{
				// The finally block nulls every field and clears the flag even when a Clear, a
				// Dispose or CleanupDockingSupport throws.
				try
				{
					if (m_ItemsNameDictionary != null)
					{
						IDisposable itemsDisposable = m_ItemsNameDictionary as IDisposable;
						if (itemsDisposable != null)
							itemsDisposable.Dispose();
					}
					if (sm_BeforeExecutedHandlerDictionary != null)
					{
						// Clearing before the reference is dropped also empties this instance for
						// any other holder of the same reference.
						sm_BeforeExecutedHandlerDictionary.Clear();
						IDisposable beforeDisposable = sm_BeforeExecutedHandlerDictionary as IDisposable;
						if (beforeDisposable != null)
							beforeDisposable.Dispose();
					}
					if (sm_ExecutedHandlerDictionary != null)
					{
						sm_ExecutedHandlerDictionary.Clear();
						IDisposable executedDisposable = sm_ExecutedHandlerDictionary as IDisposable;
						if (executedDisposable != null)
							executedDisposable.Dispose();
					}
					if (sm_CanExecuteHandlerDictionary != null)
					{
						sm_CanExecuteHandlerDictionary.Clear();
						IDisposable canExecuteDisposable = sm_CanExecuteHandlerDictionary as IDisposable;
						if (canExecuteDisposable != null)
							canExecuteDisposable.Dispose();
					}
					if (sm_revitCommands != null)
					{
						sm_revitCommands.Clear();
						IDisposable commandsDisposable = sm_revitCommands as IDisposable;
						if (commandsDisposable != null)
							commandsDisposable.Dispose();
					}
					CleanupDockingSupport();
				}

				finally
				{
					////NOTE: Once this function is called, the UIApplication is in an invalid state.
					m_ItemsNameDictionary = null;
					sm_BeforeExecutedHandlerDictionary = null;
					sm_ExecutedHandlerDictionary = null;
					sm_CanExecuteHandlerDictionary = null;
					sm_bStaticMemberInitialized = false;
					sm_revitCommands = null;
				}
			}
    }
    #endregion


		#region External Application Initialization
		/// <summary>
		/// Initialize RibbonItemDictionary with Ribbon names and Panel names existing at the startup.
		/// </summary>
		private static void InitRibbonPanelsDictionary()
		{
			// Preset keys for built-in tabs that accept API panels. All three count toward the tab
			// limit in CreateRibbonTab.
			m_ItemsNameDictionary = new Dictionary<string, Dictionary<string, RibbonPanel>>();
			Dictionary<string, RibbonPanel> addinsPanelDictionary = new Dictionary<string, RibbonPanel>();
			m_ItemsNameDictionary.Add("Add-Ins", addinsPanelDictionary);
			Dictionary<string, RibbonPanel> analyzePanelDictionary = new Dictionary<string, RibbonPanel>();
			m_ItemsNameDictionary.Add("Analyze", analyzePanelDictionary);
			Dictionary<string, RibbonPanel> debugPanelDictionary = new Dictionary<string, RibbonPanel>();
			m_ItemsNameDictionary.Add("Debug", debugPanelDictionary);
		}
		#endregion External Application Initialization

    #region Public Interface

		/// <summary>
		/// DoDragDrop provides an extended interface to provide application data in a drag drop operation. 
		/// </summary>
		/// <param name="dropData">
		/// The reference to the dropData object.
		/// DoDragDrop will hold the reference to this dropData.
		/// </param>
		/// <param name="handler">
		/// The IDropHandler interface, which can be implemented in the host application to handle the drop.
		/// </param>
		/// <exception cref="Autodesk.Revit.Exceptions.ArgumentNullException">
		/// Argument is null.
		/// </exception>
		public static void DoDragDrop(object dropData, IDropHandler handler)
		{
			// Both arguments are checked before anything is registered or stored, so a rejected
			// call leaves the previous drop state unchanged.
			if(dropData == null)
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 812, "Autodesk::Revit::UI::UIApplication::DoDragDrop"), "dropData");
			if(handler == null)
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 814, "Autodesk::Revit::UI::UIApplication::DoDragDrop"), "handler");

			registerDropHandler(handler);
			// The pair is boxed into a ValueType field, so readers must unbox it as
			// KeyValuePair<IDropHandler, object>. Each call replaces the previous pair, and it is
			// stored before Module1.DoDragDrop is called.
			sm_DropHandlerAndData = new System.Collections.Generic.KeyValuePair<IDropHandler, object>(handler, dropData);
			Module1.DoDragDrop();
		}

		/// <summary>
		/// Checks the model path and the open options before a document is opened and activated.
		/// </summary>
		/// <param name="modelPath">
		/// Specifies the model path of the document to be opened in Revit Client's user interface. 
		/// </param>
		/// <param name="openOptions">
		/// The options used for open document in Revit Client's user interface.
		/// </param>
		/// <exception cref="Autodesk.Revit.Exceptions.ArgumentNullException">modelPath or openOptions is null, or modelPath is empty.</exception>
		/// <exception cref="Autodesk.Revit.Exceptions.FileNotFoundException">Unable to locate the document to be opened.</exception>
		private unsafe void OpenAndActivateDocumentCheck(ModelPath modelPath, OpenOptions openOptions)
		{
			// The null checks come first because the later checks dereference modelPath.
			if (modelPath == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 1069, "Autodesk::Revit::UI::UIApplication::OpenAndActivateDocumentCheck"), "modelPath");
			}
			if (openOptions == null)
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 1074, "Autodesk::Revit::UI::UIApplication::OpenAndActivateDocumentCheck"), "openOptions");
			}
			// An empty user-visible path is reported as ArgumentNullException, not
			// ArgumentException.
			if (String.IsNullOrEmpty(ModelPathUtils.ConvertModelPathToUserVisiblePath(modelPath)))
			{
				throw new Autodesk.Revit.Exceptions.ArgumentNullException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 1081, "Autodesk::Revit::UI::UIApplication::OpenAndActivateDocumentCheck"), "modelPath");
			}
			// Existence is tested on the native model path. A missing file gives
			// FileNotFoundException.
			if (!Module1.ModelPathExists(modelPath.getProxyAsModelPathProxy().getNativeObjectAsModelPath()))
			{
				throw new Autodesk.Revit.Exceptions.FileNotFoundException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 1085, "Autodesk::Revit::UI::UIApplication::OpenAndActivateDocumentCheck"), "The document to be opened does not exist.");
			}
		}
    
    /// <summary>
    /// Helper method for opening and activating a document by fileName
    /// </summary>
    /// <param name="fileName">
    /// The name of the file to open
    /// </param>
    /// <param name="isAudit">
    /// This parameter specifies whether to audit the document for corruption prior to opening. 
    /// </param>
    /// <returns>
    /// A reference to the UIDocument with UI Application instance.
    /// </returns>
    /// <exception cref="Autodesk.Revit.Exceptions.ArgumentNullException">modelPath is null or empty.</exception>
    /// <exception cref="Autodesk.Revit.Exceptions.ArgumentException">The file is not a Revit document.</exception>
    /// <exception cref="Autodesk.Revit.Exceptions.FileNotFoundException">Unable to locate the document to be opened.</exception>
		internal UIDocument OpenAndActivateDocumentInternal(string fileName, [MarshalAs(UnmanagedType.U1)] bool isAudit)
    {
      //by default DetachFromCentral is set to false and nothing is to detach
      OpenOptions options = new OpenOptions();
      options.Audit = isAudit;
      options.DetachFromCentralOption = DetachFromCentralOption.DoNotDetach;

      ModelPath modelPath = new FilePath(fileName);

      // The path checks run before the extension test, so a missing file with any extension raises
      // FileNotFoundException rather than ArgumentException.
      OpenAndActivateDocumentCheck(modelPath, options);

      // The match ignores case and uses the current culture, since the culture argument is null.
      // For example "Plan.RVT" and "wall.Rfa" pass, while "plan.dwg" throws.
      bool isRvt = fileName.EndsWith(".rvt", true, null) || fileName.EndsWith(".rte", true, null) || fileName.EndsWith(".rfa", true, null) || fileName.EndsWith(".rft", true, null);
      if (!isRvt)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 1107, "Autodesk::Revit::UI::UIApplication::OpenAndActivateDocumentInternal"), "The file is not a Revit document.", "modelPath");
      }

      return OpenAndActivateDocument(modelPath, options, false);
    }
    
    #region Ribbon/Panel interfaces

		/// <summary>
		/// Creates and adds a new custom tab (group of panels) into the Revit Ribbon.
		/// The newly created tab is placed before the first contextual tab or the Modify tab if such a tab exists.  Otherwise it will be created at the end of the tabs.
		/// </summary>
		/// <param name="tabName">The new tab name.</param>
		/// <exception cref="Autodesk.Revit.Exceptions.ArgumentException">When the tab with the same name exists already.</exception>
		/// <exception cref="Autodesk.Revit.Exceptions.InvalidOperationException">When too many tabs have been created already.</exception>
		public virtual void CreateRibbonTab(string tabName)
		{
			// Empty names are rejected before any lookup. The duplicate check runs before the
			// count limit, so an existing name gives ArgumentException even when the limit is also
			// reached.
			Module1.VerifyStringArgumentNotEmpty(tabName, "tabName");
			RevitRibbonControl ribbonControl = RevitRibbonControl.RibbonControl;
			if (ribbonControl.FindTab(tabName) != null)
				throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 389, "Autodesk::Revit::UI::UIApplication::CreateRibbonTab"), "The tab with the input name exists already.", "tabName");

			Autodesk.Windows.RibbonTabCollection tabsCollection = ribbonControl.Tabs;
			// The count includes the three preset keys from InitRibbonPanelsDictionary, so this
			// method can add at most 20 tabs: 3 + 20 = 23 blocks the next one.
			if (m_ItemsNameDictionary.Count >= 23)
				throw new Autodesk.Revit.Exceptions.InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 395, "Autodesk::Revit::UI::UIApplication::CreateRibbonTab"), "Too many tabs have been created by the API. Instead, you may add your Ribbon Panels to the Add-Ins tab.");

			Autodesk.Windows.RibbonTab currenTab;
			int tabCount = 0;
			// tabCount stops at the first contextual or Modify tab, or at Count when neither
			// exists. Example: for tabs [A, B, Modify, C] it is 2, so the new tab goes before
			// Modify.
			for (; tabCount < tabsCollection.Count; tabCount++)
			{
				currenTab = tabsCollection[tabCount];
				if (currenTab.IsContextualTab || currenTab.Id == "Modify")
					break;
			}

			Autodesk.Windows.RibbonTab uiaTab = new Autodesk.Windows.RibbonTab();
			uiaTab.Name = tabName;
			uiaTab.Title = tabName;
			// Name, Title and Id all take tabName, so a lookup by any of them matches the same
			// string.
			uiaTab.Id = tabName;

			tabsCollection.Insert(tabCount, uiaTab);
			// Dictionary.Add throws on a key that already exists, so the name must not already be
			// a key here even when FindTab found no tab.
			m_ItemsNameDictionary.Add(tabName, new Dictionary<string, RibbonPanel>());
		}

    /// <summary>
    /// Creates a panel of buttons in the Revit ribbon into a specific tab.
    /// </summary>
    /// <param name="tab">The tab in which the panel will be added.</param>
    /// <param name="panelName">The name of the created panel.</param>
    public virtual RibbonPanel CreateRibbonPanel(Tab tab, string panelName)
    {
      return Module1.CreatePanelInTab(Module1.GetTargetTabByEnum(tab), panelName);
    }

    /// <summary>
    /// Creates a panel of buttons in the Revit ribbon in the Add-Ins tab.
    /// </summary>
    /// <param name="panelName">The name of the created panel.</param>
    public virtual RibbonPanel CreateRibbonPanel(string panelName)
    {
        // Panels created without a tab go to the Add-Ins tab.
        return CreateRibbonPanel(Tab.AddIns, panelName);
    }

		/// <summary>
		/// Creates a panel of buttons in the Revit ribbon into a specific tab.
		/// </summary>
		/// <param name="tabName">The name of the tab.</param>
		/// <param name="panelName">The name of the created panel.</param>
		public virtual RibbonPanel CreateRibbonPanel(string tabName, string panelName)
    {
			return Module1.CreatePanelInTab(Module1.GetTargetTabByName(tabName), panelName);
    }

    /// <summary>
    /// Retrieves a list of RibbonPanel objects under the tab with the given name.
    /// </summary>
    /// <param name="tabName">This is the tab where the panel resides</param>
    /// <returns>The list of panels appended to that tab.</returns>
		public virtual List<RibbonPanel> GetRibbonPanels(string tabName)
      {
			return Module1.GetPanelsForTab(Module1.GetTargetTabByName(tabName));
		}

		/// <summary>
		/// Retrieves a list of RibbonPanel objects under a specific tab.
		/// </summary>
		/// <param name="tab">This is the tab where the panel resides.</param>
		/// <returns> list of panels appended to that tab.</returns>
		public virtual List<RibbonPanel> GetRibbonPanels(Tab tab)
    {
        return Module1.GetPanelsForTab(Module1.GetTargetTabByEnum(tab));
    }

    /// <summary>
    /// Retrieves a list of RibbonPanel objects in the Add-Ins tab.
    /// </summary>
    /// <returns>
    /// A list of all RibbonPanels in the Add-Ins.
    /// </returns>
    public virtual List<RibbonPanel> GetRibbonPanels()
    {
        return GetRibbonPanels(Tab.AddIns);
    }

    /// <summary>
    /// Gets all the external applications loaded into Revit.
    /// </summary>
		public virtual ExternalApplicationArray LoadedApplications
    {
      get
      {
				ExternalApplicationArray exAppArray = new ExternalApplicationArray();

				// Entries that are not IExternalApplication are skipped, so the result can be
				// shorter than the global list. A new array is built on each read and marked
				// read-only before it is returned.
				int extAppCount = APIExternalApplications.g_ExternalApplications.Count;
				for (int i = 0; i < extAppCount; i++)
				{
					IExternalApplication extApp = APIExternalApplications.g_ExternalApplications[i] as IExternalApplication;
					if (extApp != null)
					{
						exAppArray.Append(extApp);
					}
				}
				exAppArray.IsReadOnlyInternal = true;

				return exAppArray;
      }
    }
    #endregion

    /// <summary>
    /// Gets the identifier of the active add-in.
    /// </summary>
    public AddInId ActiveAddInId
    {
      get
      {
        return Application.ActiveAddInId;
      }
    }

    #region Events Handlers
		/// <summary>
		/// Exposes the live dictionary, not a copy. Entries added through it count toward the tab
		/// limit in CreateRibbonTab, and it is null after ReleasesStaticMembers.
		/// </summary>
		internal static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, RibbonPanel>> RibbonItemDictionary
		{
			get { return m_ItemsNameDictionary; }
		}
    #endregion

    /// <summary>
    /// Loads an external application dynamic link library (.dll file) into Revit.
    /// </summary>
    /// <param name="fileName">The path of an external application dynamic link library (.dll file) to load.</param>
    public void LoadAddIn(string fileName)
    {
      LoadAddIn(fileName, false);
    }

    /// <summary>
    /// Loads the package contents found at the given path.
    /// </summary>
    /// <param name="packageContentsPath">Path to the package contents to be read.</param>
    public void LoadPackageContents(string packageContentsPath)
    {
      LoadPackageContents(packageContentsPath, false);
    }

    #region Docking support

    /// <summary>
    /// Return DockablePane type of which the DockablePaneId is the identifier if the pane has been created.
    /// </summary>
    /// <param name="id">The input identifier.</param>
    /// <returns>DockablePane type.</returns>
    /// <exception cref="Autodesk.Revit.Exceptions.ArgumentException">When there is no pane registered by the input identifier.</exception>
    /// <exception cref="Autodesk.Revit.Exceptions.ArgumentException">When the requested DockablePane has not been created.</exception>
    public DockablePane GetDockablePane(DockablePaneId id)
    {
      // Registration is checked before existence, so an unknown id gets the registration message.
      // Each call returns a new IDisposable wrapper.
      if (!DockablePane.PaneIsRegistered(id))
      {
        throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\Docking\\APIUIApplication_Docking.cpp", 63, "Autodesk::Revit::UI::UIApplication::GetDockablePane"), "No dockable pane has been registered with this identifier.", "id");
      }
      if (!DockablePane.PaneExists(id))
      {
        throw new Autodesk.Revit.Exceptions.ArgumentException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\Docking\\APIUIApplication_Docking.cpp", 65, "Autodesk::Revit::UI::UIApplication::GetDockablePane"), "The requested dockable pane has not been created yet.", "id");
      }
      return new DockablePane(id);
    }

    #endregion // Docking support

		/// <summary>
		/// ProductIsRS
		/// </summary>
		/// <returns>
		/// true if the product is RS.
		/// </returns>
		public bool ProductIsRS
		{
			[return:MarshalAs(UnmanagedType.U1)]
			get { return Module1.ProductIsRS(); }
		}

    #endregion


		#region Command events handling
		/// <summary>
		/// Defines a command event type.
		/// </summary>
		internal enum CommandEventType
		{
			/// <summary>
			/// Executed is pinned to 0, and CanExecute and BeforeExecuted follow as 1 and 2, so
			/// inserting a member shifts their values.
			/// </summary>
			Executed = 0,
			CanExecute,
			BeforeExecuted,
		}

		/// <summary>
		/// Get a cached command event.
		/// </summary>
		/// <param name="revitCmdId">Revit predefined command id</param>
		/// <param name="addInId">The AddIn id of the eventhandler to create or remove.</param>
		/// <param name="cmdEventType">The command event type</param>
		/// <returns>Returns a command event handler associated with the addinId.</returns>
		internal System.Delegate getCommandEventDelegate(UInt32 revitCmdId, Guid addInId, CommandEventType cmdEventType)
		{
			System.Collections.Generic.Dictionary<UInt32, System.Collections.Generic.IDictionary<System.Guid, System.Delegate>> dictionary;
			// Only Executed and CanExecute are served here. BeforeExecuted falls to the default
			// and throws; getBeforeCommandEventDelegate serves it.
			switch (cmdEventType)
			{
				case CommandEventType.Executed:
					dictionary = sm_ExecutedHandlerDictionary;
					break;
				case CommandEventType.CanExecute:
					dictionary = sm_CanExecuteHandlerDictionary;
					break;
				default:
					throw new Autodesk.Revit.Exceptions.InvalidOperationException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 687, "Autodesk::Revit::UI::UIApplication::getCommandEventDelegate"), "Invalid command event type.");
			}

			// Returns null when the command id or the add-in id has no entry. An inner map that is
			// present but null throws InternalException.
			if (dictionary.ContainsKey(revitCmdId))
			{
				System.Collections.Generic.IDictionary<System.Guid, System.Delegate> idic = dictionary[revitCmdId];
				if (idic == null)
				{
					throw new InternalException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 693, "Autodesk::Revit::UI::UIApplication::getCommandEventDelegate"), "Empty handlers.");
				}
				if (idic.ContainsKey(addInId))
				{
					return idic[addInId];
				}
			}

			return null;
		}

		/// <summary>
		/// Get a cached command event.
		/// </summary>
		/// <param name="revitCmdId">Revit predefined command id</param>
		/// <returns>Returns an event contains command event.</returns>
		internal System.Collections.Generic.IDictionary<System.Guid, System.Delegate> getBeforeCommandEventDelegate(UInt32 revitCmdId)
		{
			// Returns the whole per-add-in map for the command, or null when no entry exists for
			// it.
			System.Collections.Generic.Dictionary<UInt32, System.Collections.Generic.IDictionary<System.Guid, System.Delegate>> dictionary = sm_BeforeExecutedHandlerDictionary;
			if (dictionary.ContainsKey(revitCmdId))
			{
				System.Collections.Generic.IDictionary<System.Guid, System.Delegate> idic = dictionary[revitCmdId];
				if (idic == null)
				{
					throw new InternalException(new FunctionId("E:\\Ship\\2023_px64\\Source\\API\\RevitAPIUI\\Objects\\APIUIApplicationHandwritten.cpp", 668, "Autodesk::Revit::UI::UIApplication::getBeforeCommandEventDelegate"), "Empty handlers.");
				}
				return idic;
			}

			return null;
		}

		#endregion

		/// <summary>
		/// Releases the static members and the UIApplication singleton.
		/// </summary>
		internal static void ReleaseUIApplicationSingleton()
		{
			// Static members are released before the singleton. Afterwards the flag is false and
			// every static collection is null.
			ReleasesStaticMembers();
			Module1.ReleaseUIApplicationSingleton();
		}

		#region IDisposable

    internal UIApplicationProxy m_proxy;
    /// <summary>
    /// Releases the resources when the object is no longer used.
    /// </summary>
    private void ReleaseManagedResources()
    {
      ReleaseUnmanagedResources(true);
    }
    
    /// <summary>
    /// Releases the resources when the object is no longer used.
    /// </summary>
    private void ReleaseUnmanagedResources()
    {
      ReleaseUnmanagedResources(false);
    }
    
    /// <summary>
    /// Releases the resources when the object is no longer used.
    /// </summary>
    /// <param name="disposing">A flag if the resources should be released explicitly.</param>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Only the explicit path, with disposing true, disposes the proxy. The false path releases
      // nothing.
      if (disposing)
      {
        UIApplicationProxy proxy = m_proxy;
        
        if (proxy != null)
        {
          proxy.Dispose();
        }
      }
    }

    /// <summary>
    /// Checks if the object is valid or if it has been deleted already.
    /// </summary>
    /// <returns>Boolean value that indicates if the object is valid.</returns>
    public bool IsValidObject
    {
		[return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Requires a non-null m_proxy; a null proxy throws NullReferenceException.
        return getProxyAsUIApplicationProxy().IsValidObject;
      }
    }

    internal UIApplicationProxy getProxy()
    {
      return m_proxy;
    }
    internal UIApplicationProxy getProxyAsUIApplicationProxy()
    {
      return getProxy();
    }

    /// <summary>
    /// Constructs based on parameter.
    /// </summary>
    /// <param name="proxy">The Proxy object.</param>
    internal UIApplication(object proxy)
    {
      // A proxy of the wrong type leaves m_proxy null, and IsValidObject then throws
      // NullReferenceException.
      m_proxy = proxy as UIApplicationProxy;
    }

    /// <summary>
    /// default constructor
    /// </summary>
    protected UIApplication()
    {
      m_proxy = new UIApplicationProxy();
    }

    /// <summary>
    ///  Constructor with Revit application.
    /// </summary>
    /// <param name="revitApp">The Revit application.</param>
    public UIApplication(Autodesk.Revit.ApplicationServices.Application revitApp)
    {
      // revitApp is dereferenced without a check, so a null argument throws
      // NullReferenceException.
      m_proxy = new UIApplicationProxy(revitApp.getProxyAsApplicationProxy());
    }

    /// <summary>
    /// Disposes the resources explicitly or implicitly.
    /// </summary>
    /// <param name="disposing">Determines if the resources should be disposed explicitly.</param>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // Both branches lead into ReleaseUnmanagedResources(bool), so an override of that method
      // sees every disposal.
      if (disposing)
      {
        ReleaseManagedResources();
      }
      else
      {
        ReleaseUnmanagedResources();
      }
    }

    /// <summary>
    /// Disposes the resources.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // The proxy was already released by Dispose(true), so finalization is suppressed.
      GC.SuppressFinalize(this);
    }

    #endregion
  }
}

/*
 * Carries the UI application, a view and string-keyed journal data for an external command. Each
 * property reads and writes its field directly, with no validation and no copying of the
 * dictionary.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

#nullable disable
namespace Autodesk.Revit.UI;

public class ExternalCommandData : APIObject
{
  private UIApplication m_pApplication;
  private View m_pView;
  private IDictionary<string, string> m_pJournalData;

  internal ExternalCommandData()
    : base(0L)
  {
  }

  public UIApplication Application
  {
    get => this.m_pApplication;
    set => this.m_pApplication = value;
  }

  public View View
  {
    get => this.m_pView;
    set => this.m_pView = value;
  }

  public IDictionary<string, string> JournalData
  {
    get => this.m_pJournalData;
    set => this.m_pJournalData = value;
  }
}

// Stand-in for the host framework (CSW), written for this module; see README.
using System.Data;
using CSW.CSWSystemUI.Shared;

namespace CSW.CSWSystem;

/// <summary>
/// The running host: its records, the agenda and user that are logged in, and its progress window.
/// </summary>
public class S5Application
{
  public static S5Application Instance { get; } = new();

  public DataSet Data { get; private set; } = new();

  public S5Agenda ActualAgenda { get; private set; }

  public S5User User { get; private set; }

  public LicenceManager LicenceManager { get; } = new();

  public ProgressForm Progress { get; set; }

  /// <summary>
  /// Reads the records from a DataSet XML file and logs in to its first agenda as its first user.
  /// </summary>
  public void Open(string dataFile)
  {
    Data = new DataSet();
    Data.ReadXml(dataFile);
    ActualAgenda = new S5Agenda { Row = Data.Tables[nameof(S5Agenda)].Rows[0] };
    User = new S5User { Row = Data.Tables[nameof(S5User)].Rows[0] };
  }
}

// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using System.Collections.Generic;

namespace CSW.CSWSystem;

/// <summary>
/// The logged-in user; the settings are kept for this run of the host.
/// </summary>
public class S5User : S5Object
{
  private readonly Dictionary<string, Guid> settings = new();

  public Guid ReadGuidSetting(string section, string key, Guid agendaID, Guid defaultValue)
  {
    return settings.TryGetValue(Key(section, key, agendaID), out Guid value) ? value : defaultValue;
  }

  public void WriteGuidSetting(string section, string key, Guid agendaID, Guid value)
  {
    settings[Key(section, key, agendaID)] = value;
  }

  private static string Key(string section, string key, Guid agendaID) => section + "/" + key + "/" + agendaID;
}

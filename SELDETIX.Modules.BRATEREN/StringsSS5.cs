namespace SELDETIX.Modules.BRATEREN;

/// <summary>
/// Texts of the Starter list form and lines of the LANEDI info file.
/// </summary>
internal static class StringsSS5
{
    internal const string XMLDEFIMPORT_S505 = "Import dle definice";
    internal const string XMLDEFEXPORT_S505 = "Export dle definice";
    internal const string MESSAGEINFO = "Informace";
    internal const string QUESTIONXMLEXPORTDEF = "Hledám definice exportu...";
    internal const string QUESTIONXMLEXPORT = "Probíhá export...";
    internal const string WAITINGEXPORTFORMAT = "Exportuji {0} z {1}";
    internal const string XMLEXPORTDEFINOTTODATA = "Pro objekt {0} není žádná definice exportu EDI.";
    internal const string XMLIMPORTDEFINOTTODATA = "Pro objekt {0} není žádná definice importu EDI.";
    internal const string ERRORLANEDISTART = "Informační soubor {0} nelze zapsat: {1}";

    // Codes of the EDI definitions, upper case as the codes are compared upper-cased.
    internal const string XMLEXPORTDEFINITIONCODE_S503 = "LANEDI503";
    internal const string XMLEXPORTDEFINITIONCODE_S505 = "LANEDI505";

    // The LANEDI info file; LANEDISTART takes the folder with its trailing separator.
    internal const string LANEDISTART = "{0}LANEDI.START";
    internal const string LANEDIINFOHEADER = "[LANEDI]";
    internal const string LANEDIINFOSW = "SW={0}";
    internal const string LANEDIINFOASTITLE = "ASTITLE={0}";
    internal const string LANEDIINFODATE = "DATE={0}";
    internal const string LANEDIINFOSW_KEY01 = "SWKEY01={0}";
    internal const string LANEDIINFOASTITLE_KEY01 = "ASKEY01={0}";
    internal const string LANEDIINFOSW_KEY02 = "SWKEY02={0}";
    internal const string LANEDIINFOASGUID = "ASGUID={0}";
    internal const string LANEDIINFOUSERGUID = "USERGUID={0}";
}

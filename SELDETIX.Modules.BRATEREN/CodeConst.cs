namespace SELDETIX.Modules.BRATEREN;

/// <summary>
/// Names under which the module keeps the user's settings.
/// </summary>
internal static class CodeConst
{
    internal const string BRATEREN_SETTING = "BRATEREN";
    internal const string AS_EXPORTDEF_CONFIGID = "AsExportDefID";
    internal const string AS_IMPORTDEF_CONFIGID = "AsImportDefID";
}

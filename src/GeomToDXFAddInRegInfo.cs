using System;
using System.Reflection;
using System.Runtime.InteropServices;
using InventorRegistration;

/// <summary>
/// Example code for using the InventorRegUtils.dll to register an Inventor AddIn
///  using a common executable for both 'HKLM' and 'HKCU' registry entries
/// </summary>
class GeomToDXFAddInRegInfo : IAddInRegistrationInfo
{
    #region Register_DLL
    /// <summary>
    /// Resolved by file name at call time, so GeomToDXF.dll must be loadable from beside this
    /// executable or on the search path.
    /// </summary>
    [DllImport("GeomToDXF.dll", EntryPoint="DllRegisterServer")]
    internal static extern void Register_AddInDLL();

    [DllImport("GeomToDXF.dll", EntryPoint="DllUnregisterServer")]
    internal static extern void Unregister_AddInDLL();
    #endregion Register_DLL

    #region IAddInRegistrationInfo Members

    public string GuidString
    {
        get { return m_sGuid; }
    }

    public string DescriptiveName
    {
        get { return m_sDescrName; }
    }

    public string ExecutablePath
    {
        get { return m_sExecPath; }
    }

    public VersionSupportRule[] SupportedVersions
    {
        get { return m_arVerSupported; }
    }

    public void Register()
    {
        Register_AddInDLL();
    }

    public void Unregister()
    {
        Unregister_AddInDLL();
    }

    [STAThread]
    static int Main(string[] args)
    {
        // The helper's return value becomes the process exit code.
        return InventorRegistration.Utils.DoAddInRegistration( args, new GeomToDXFAddInRegInfo() );
    }

    #endregion


    string m_sGuid;
    string m_sDescrName;
    string m_sExecPath;
    VersionSupportRule[] m_arVerSupported;

    public GeomToDXFAddInRegInfo() 
    {
        m_sGuid = "{CA285BFC-1E0B-455b-A603-ECF48A6B98AE}";
        // The "Guid" value you use in your RegisterServer
        // and AddIn setup .ini file.
        m_sDescrName = "Register GeomToDXFAddIn";
        // This name typically appears in the Tools > options 
        // dialog box on the Addins tab.
        m_sExecPath = Assembly.GetExecutingAssembly().Location;

        // Exactly one rule, from version 10 onward, with no upper bound; the helper reads this
        // array through SupportedVersions.
        m_arVerSupported = new VersionSupportRule[1];
        m_arVerSupported[0] = new VersionSupportRule(
            VersionSupportType.FromVersion, "10..");
    }

}

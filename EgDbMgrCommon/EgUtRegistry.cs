/*
 * Holds default registry subkey paths and value names as settable static properties, and reads one
 * string value from HKEY_LOCAL_MACHINE, optionally extended with the current account name.
 */
using System;
using System.Linq;

using Microsoft.Win32;
using System.Security.Principal;


namespace EgDbMgrCommon {
  public class EgUtRegistry {
    #region define registry variables

    #region registry related fields
    private static string m_strHomeKey = "HOME_DIR";
    private static string m_strWorkKey = "WORK_DIR";
    private static string m_strArcVersionKey = "RealVersion";
    #endregion

    #region Localmachine fields
    /// <summary>
    /// HomePath and WorkPath point at the same subkey by default; HomeKey and WorkKey select which
    /// value is read within it.
    /// </summary>
    private static string m_strHomePath = @"SOFTWARE\ENERGY GRAPHICS\INTELLEX";
    private static string m_strWorkPath = @"SOFTWARE\ENERGY GRAPHICS\INTELLEX";
    private static string m_strArcHomePath = @"SOFTWARE\ESRI\ArcGIS";
    private static string m_strHomePathIGIS = @"SOFTWARE\ENERGY GRAPHICS\INTELLEX EXTENSION";
    private static string m_strWorkPathIGIS = @"SOFTWARE\ENERGY GRAPHICS\INTELLEX EXTENSION";

    #endregion

    #region static properties
    public static string HomeKey {
      set { m_strHomeKey = value; }
      get { return m_strHomeKey; }
    }

    public static string WorkKey {
      set { m_strWorkKey = value; }
      get { return m_strWorkKey; }
    }
    public static string HomePath {
      set { m_strHomePath = value; }
      get { return m_strHomePath; }
    }

    public static string WorkPath {
      set { m_strWorkPath = value; }
      get { return m_strWorkPath; }
    }
    public static string ArcHome {
      set { m_strArcHomePath = value; }
      get { return m_strArcHomePath; }
    }
    public static string ArcVersion {
      set { m_strArcVersionKey = value; }
      get { return m_strArcVersionKey; }
    }
    public static string HomePathIGIS {
      set { m_strHomePathIGIS = value; }
      get { return m_strHomePathIGIS; }
    }

    public static string WorkPathIGIS {
      set { m_strWorkPathIGIS = value; }
      get { return m_strWorkPathIGIS; }
    }
    #endregion

    #endregion

    #region get registry from LocalMachine
    public static string S_GetRegistry(string strPath, string strKey, bool bAttachUserName) {
      Microsoft.Win32.RegistryKey key = Registry.LocalMachine;
      key = key.OpenSubKey(strPath);
      object objValue = key == null ? null : key.GetValue(strKey);
      if (key != null) key.Close();
      if (objValue == null)
        return "not found";
      string str = objValue.ToString();
      //if bAttachUserName is TRUE, make user account folder path
      if (bAttachUserName == true) {
        string strUserName = WindowsIdentity.GetCurrent().Name;
        // If the name has no backslash, LastIndexOf returns -1 and Substring(0) keeps the whole
        // name.
        int nPos = strUserName.LastIndexOf(@"\");
        strUserName = strUserName.Substring(nPos + 1);
        str += @"\" + strUserName;
      }
      return str;
    }
    #endregion
  }
}

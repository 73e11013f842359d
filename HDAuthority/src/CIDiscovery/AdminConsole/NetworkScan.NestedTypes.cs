/*
 * Defines private helper types for the network scan screen. DeviceKey identifies a discovered
 * device by its name and IP address, ignoring case. Two small holders carry the audit and import
 * managers, and the current data row with its latest audit status. The rest are delegate
 * signatures and enums for scheduling options.
 */
namespace Garrario.HelpDesk.CIDiscovery.AdminConsole
{
    /// <summary>
    /// Represents the Network Scan of the Admin Console of HDCI.
    /// </summary>
    public partial class NetworkScan : AdminConsole.NetworkScanBase
  {
    #region other

    #region DeviceKey

    /// <summary>
    /// Equality and hashing use the combined name and IP key, but ordering uses the name only. So
    /// two keys with the same name and different IPs compare as 0 yet are not equal.
    /// </summary>
    private class DeviceKey : System.IComparable<DeviceKey>, System.IComparable, System.IEquatable<DeviceKey>
    {
      private string strName;
      private string strDomain;
      private string strIP;

      private string key;

      public string Name
      {
        get { return this.strName; }
      }

      public string Domain
      {
        get { return this.strDomain; }
      }

      public string IP
      {
        get { return this.strIP; }
      }

      public DeviceKey(string name, string domain, string ip)
      {
        this.strName = name;
        this.strDomain = domain;
        this.strIP = ip;

        // Domain is left out of the key, so it has no effect on equality or hash. A null name or
        // IP throws here because ToLower is called on it.
        this.key = this.strName.ToLower() + '\n' + this.strIP.ToLower();
      }

      public int CompareTo(object obj)
      {
        int iResult = 0;

        System.Type type = typeof(DeviceKey);
        System.Type type2 = obj.GetType();

        // Any object that is not a DeviceKey compares as 0. A null obj throws at GetType.
        if (type2 == type || type2.IsSubclassOf(type))
        {
          iResult = this.CompareTo((DeviceKey)(obj));
        }

        return iResult;
      }

      public int CompareTo(DeviceKey other)
      {
        // Uses culture-sensitive lowercasing, matching how the key is built.
        return this.strName.ToLower().CompareTo(other.strName.ToLower());
      }

      public override bool Equals(object obj)
      {
        bool isEqual = false;

        System.Type type = typeof(DeviceKey);
        System.Type type2 = obj.GetType();

        // Any object that is not a DeviceKey is unequal. A null obj throws at GetType.
        if (type2 == type || type2.IsSubclassOf(type))
        {
          isEqual = this.Equals((DeviceKey)(obj));
        }

        return isEqual;
      }

      public bool Equals(DeviceKey other)
      {
        return this.key.Equals(other.key);
      }

      public override int GetHashCode()
      {
        return this.key.GetHashCode();
      }
    }

    #endregion

    #region AsyncAuditContext

    /// <summary>
    /// A default instance of this struct holds null for both managers.
    /// </summary>
    private struct AsyncAuditContext
    {
      private Garrario.HelpDeskBus.Audit.AuditManager auditManager;
      private Garrario.HelpDeskBus.Import.ImportManager importManager;

      public Garrario.HelpDeskBus.Audit.AuditManager AuditManager
      {
        get { return this.auditManager; }
      }

      public Garrario.HelpDeskBus.Import.ImportManager ImportManager
      {
        get { return this.importManager; }
      }

      public AsyncAuditContext(Garrario.HelpDeskBus.Audit.AuditManager auditManager, Garrario.HelpDeskBus.Import.ImportManager importManager)
      {
        this.auditManager = auditManager;
        this.importManager = importManager;
      }
    }

    #endregion

    #region ActiveAuditContext

    private class ActiveAuditContext
    {
      public Infragistics.Win.UltraWinDataSource.UltraDataRow ActiveDataRow;
      public Garrario.HelpDeskBus.Audit.AuditStatusEventArgs LastStatusEvent;

      public ActiveAuditContext()
      {
        this.ActiveDataRow = null;
        this.LastStatusEvent = null;
      }
    }

    #endregion

    #region GuiToggle

    private delegate void GuiToggle(bool toggle);

    #endregion

    #region AddDevicesHandler

    private delegate void AddDevicesHandler(Garrario.HelpDeskBus.Audit.Device[] devices);

    #endregion

    #region GuiScheduleMode

    /// <summary>
    /// AllowAll is 0x0007, the three single-bit permissions combined (1 | 2 | 4).
    /// </summary>
    [System.Flags]
    private enum GuiScheduleMode : uint
    {
      AllowNone = 0x0000,
      AllowScheduleChange = 0x0001,
      AllowScheduleEdit = 0x0002,
      AllowScheduleDelete = 0x0004,
      AllowAll = 0x0007,
    }

    #endregion

    #region ScheduleTargetType

    private enum ScheduleTargetType
    {
      /// <summary>
      /// The following members take the implicit values Scan = 1 and Computer = 2.
      /// </summary>
      Mixed = 0,
      Scan,
      Computer,
    }

    #endregion

    #region DomainCallback

    private delegate System.DirectoryServices.ActiveDirectory.Domain DomainCallback();

    #endregion

    #region AddDomainHandler

    private delegate void AddDomainHandler(System.DirectoryServices.ActiveDirectory.Domain domain);

    #endregion


    #region UpdateStatusCallback

    private delegate void UpdateStatusCallback(DeviceKey deviceKey, Garrario.HelpDeskBus.Audit.AuditStatusEventArgs status);

    #endregion

    #endregion
  }
}

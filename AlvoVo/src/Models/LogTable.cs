/*
 * Records one device session for login or logout logging. The long constructor fills in the device
 * details, the app version and a login time supplied by the caller. The four-argument constructor
 * identifies only the device, user, depot and session, and stamps LogoutTimeStr with the current
 * UTC time itself. The parameterless constructor leaves every property at its default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection.Metadata;


namespace AlvoVo.Models
{
    public class LogTable
    {
        public int Id { get; set; }
      
        public string DeviceModel { get; set; }

        public string DeviceManufacturer { get; set; }

        public string DeviceName { get; set; }

        public string DeviceVersion { get; set; }

        public string DevicePlatform { get; set; }

        public string DeviceId { get; set; }

        public string AppVersion { get; set; }

        /// <summary>
        /// Times are kept as strings; the logout constructor writes them as month/day/year with
        /// 24-hour time and seconds, in UTC.
        /// </summary>
        public string LoginTimeStr { get; set; }

        public string Userid { get; set; }

        public string DepotCode { get; set; }

        public string Session { get; set; }

        public string LogoutTimeStr { get; set; }

        public string KilledBy { get; set; }

        public LogTable(string deviceModel, string deviceManufacturer, string deviceName, string deviceVersion, string devicePlatform, string deviceId, string appVersion, string loginTimeStr, string userid, string depotCode,string session)
        {
            DeviceModel = deviceModel;
            DeviceManufacturer = deviceManufacturer;
            DeviceName = deviceName;
            DeviceVersion = deviceVersion;
            DevicePlatform = devicePlatform;
            DeviceId = deviceId;
            AppVersion = appVersion;
            LoginTimeStr = loginTimeStr;
            Userid = userid;
            DepotCode = depotCode;
            Session = session;
        }

        /// <summary>
        /// Leaves the device details, AppVersion and LoginTimeStr null, so a record built this way
        /// carries only the session identity and the logout time.
        /// </summary>
        public LogTable(string deviceId, string userid, string depotCode, string session)
        {
            DeviceId = deviceId;
            Userid = userid;
            DepotCode = depotCode;
            Session = session;
            LogoutTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        }

        public LogTable()
        {
        }
    }
}

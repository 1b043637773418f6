/*
 * Defines data shapes for activity records, consignments, items, routes, vehicle capacity, depots
 * and vehicles. Oxccactd can be built from a LoadingOrUnloadingJob to record that a manifest
 * (DocType "M") has started or completed loading or unloading, taking the job's document number,
 * job type and manifest number. The consignment and item classes add address and dimension strings
 * that are computed on each read, and their setters discard values. Oxvveche and Oxvcapae add
 * nothing to VehicleInfo and VehicleCapacity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AlvoVo.Models;

public class Oxccactd
{
    public int DocNo { get; set; }
    public string DocType { get; set; }
    public string ActionCode { get; set; }
    /// <summary>
    /// The activity date and time are kept as strings, and no constructor sets them.
    /// </summary>
    public string ActDateStr { get; set; }

    public string ActTimeStr { get; set; }

 
    public string UserId { get; set; }

    public string Description { get; set; }

    public string RefNo { get; set; }

    public string DelayReason { get; set; }

  
    public string HideFromCust { get; set; }

    public Oxccactd()
    {
    }

    public Oxccactd(int docNo, string docType, string actionCode, string userId, string description, string refNo)
    {
        DocNo = docNo;
        DocType = docType;
        ActionCode = actionCode;
        UserId = userId;
        Description = description;
        RefNo = refNo;
    }

    /// <summary>
    /// Putting the job first selects the "Completed" description, while the userId-first overload
    /// gives "Started". jobType 1 means loading and any other value means unloading. job.docNumber
    /// must be set, because reading Value on a null long? throws.
    /// </summary>
    public Oxccactd(LoadingOrUnloadingJob job, string userId)
    {
        DocNo = (int) job.docNumber.Value;
        ActionCode = job.jobType == 1 ? "LOADED" : "UNLOADED";
        UserId = userId;
        DocType = "M";
        RefNo = job.manifestNumber;
        Description = job.jobType == 1 ? "Loading Completed" : "Unloading Completed";
    }   
    /// <summary>
    /// Same as the job-first overload, except the description reads "Started".
    /// </summary>
    public Oxccactd(string userId, LoadingOrUnloadingJob job)
    {
        DocNo = (int)job.docNumber.Value;
        ActionCode = job.jobType == 1 ? "LOADED" : "UNLOADED";
        UserId = userId;
        DocType = "M";
        RefNo = job.manifestNumber;
        Description = job.jobType == 1 ? "Loading Started" : "Unloading Started";
    }
}

public partial class Oxcconne
{
    public int DocNo { get; set; }
    public string DocType { get; set; }
    public string RefNo { get; set; }
    public string CustCode { get; set; }
    public string SendName { get; set; }
    public string SAddress1 { get; set; }
    public string SendState { get; set; }
    public string SendPostCode { get; set; }
    public string OriginCode { get; set; }
    public string RecName { get; set; }
    public string ConRelation { get; set; }
    public string RAddress1 { get; set; }
    public string RecState { get; set; }
    public string RecPostCode { get; set; }
    public string DestinCode { get; set; }
    public string Hazchem { get; set; }
    public int? StageNum { get; set; }
    public string ManNo { get; set; }
    public string Contact { get; set; }
    public string ContactPh { get; set; }
    public string RecvContactPh { get; set; }
    public string RecvContact { get; set; }
    public string originLoction { get; set; }
    public string destionLocation { get; set; }

    public double? TotalWeight { get; set; }
    public double? TotalItems { get; set; }
    public int? TotalPallets { get; set; }

    

    /// <summary>
    /// Joins RAddress1, DestinCode, RecState and RecPostCode as "a, b,c-d". ReceiverAddress instead
    /// uses destionLocation with spaces.
    /// </summary>
    public string address
    {
        get { return String.Format("{0}, {1},{2}-{3}", RAddress1, DestinCode, RecState, RecPostCode); }
        set { }
    }

    public string ReceiverAddress
    {
        // String.Format renders null parts as empty, so a missing part leaves a doubled space.
        get { return String.Format("{0} {1} {2} {3}", RAddress1, destionLocation, RecState, RecPostCode); }
        set { }
    }

    public string SenderAddress
    {
        get { return String.Format("{0} {1} {2} {3}", SAddress1, originLoction, SendState, SendPostCode); }
        set { }
    }
}

public partial class Oxciteme
{
    public decimal? ItemWt { get; set; }
    public decimal? ItemVol { get; set; }
    public decimal? Length { get; set; }
    public decimal? Width { get; set; }
    public decimal? Height { get; set; }

    /// <summary>
    /// This equipmentsList holds strings, unlike the job's list of EquipmentTrans.
    /// </summary>
    public List<string> equipmentsList{get;set;}

    public string dimensions
    {
        get
        {
            return String.Format("{0}*{1}*{2}", Length, Width, Height);
        }
        set
        {
        }
    }
}

public class Oxcroute
{
    public int DocNo { get; set; }
    public string RouteCode { get; set; }
    public int? CarrierId { get; set; }
    public string ManifestType { get; set; }
}

public class VehicleCapacity
{
    /// <summary>
    /// Each limit is nullable, so an unknown limit stays null rather than 0; volume is decimal,
    /// while the other limits are int.
    /// </summary>
    public int? MaxWeight { get; set; }
    public int? MaxPallets { get; set; }
    public decimal? MaxVolume { get; set; }
    public int? MaxItems { get; set; }

    public VehicleCapacity()
    {
    }
}

public class Oxvdepor
{
    public string DepotCode { get; set; }
    public string Street { get; set; }
    public string SuburbCode { get; set; }
    public string State { get; set; }
    public string Postcode { get; set; }
    public string Country { get; set; }
}

public class VehicleInfo
{
    public string FleetNo { get; set; }
    public string Rego { get; set; }
}

public class Oxvveche : VehicleInfo
{
}

public class Oxvcapae : VehicleCapacity
{
}

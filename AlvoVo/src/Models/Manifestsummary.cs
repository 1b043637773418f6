/*
 * Summarises a manifest: status, route depots, up to three trailers each with a weight and a
 * volume, article and equipment counts, and the user who acted. The full constructor copies every
 * argument and stamps ActivityTimeStr with the current UTC time. The parameterless constructor
 * leaves all properties at their defaults, and neither constructor sets Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace AlvoVo.Models;

public class Manifestsummary
{
    
    public int Id { get; set; }

   
    public string ManNo { get; set; }

    
    public string Status { get; set; }

    
    public string FromDepot { get; set; }

    
    public string ToDepot { get; set; }

    
    public string Trailer1 { get; set; }

    
    public string Trailer2 { get; set; }

    
    public int? ArticlesCount { get; set; }

   
    public int? EquipmentCount { get; set; }

    
    public decimal? Trailer1Weight { get; set; }

 
    public decimal? Trailer2Weight { get; set; }

   
    public decimal? Trailer1Volume { get; set; }

  
    public decimal? Trailer2Volume { get; set; }

  
    /// <summary>
    /// Trailer3 is the only property declared as a nullable string.
    /// </summary>
    public string? Trailer3 { get; set; }

    
    public decimal? Trailer3Weight { get; set; }

  
    public decimal? Trailer3Volume { get; set; }


    /// <summary>
    /// Written as month/day/year with 24-hour hours and minutes in UTC, with no seconds, unlike the
    /// LogTable and MissingArticle times.
    /// </summary>
    public string ActivityTimeStr { get; set; }

    public string UserId { get; set; }

    public Manifestsummary()
    {
    }

    /// <summary>
    /// The parameters list all three weights before all three volumes, which differs from the
    /// property order. Because weights and volumes share the decimal? type, swapped arguments still
    /// compile.
    /// </summary>
    public Manifestsummary(string manNo, string status, string fromDepot, string toDepot, string trailer1, string trailer2, string? trailer3, int? articlesCount, int? equipmentCount, decimal? trailer1Weight, decimal? trailer2Weight, decimal? trailer3Weight, decimal? trailer1Volume, decimal? trailer2Volume, decimal? trailer3Volume, string userId)
    {
        ManNo = manNo;
        Status = status;
        FromDepot = fromDepot;
        ToDepot = toDepot;
        Trailer1 = trailer1;
        Trailer2 = trailer2;
        Trailer3 = trailer3;
        ArticlesCount = articlesCount;
        EquipmentCount = equipmentCount;
        Trailer1Weight = trailer1Weight;
        Trailer2Weight = trailer2Weight;
        Trailer3Weight = trailer3Weight;
        Trailer1Volume = trailer1Volume;
        Trailer2Volume = trailer2Volume;
        Trailer3Volume = trailer3Volume;
        ActivityTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm");
        UserId = userId;

    }
}

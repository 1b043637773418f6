/*
 * Records an article reported missing and later found. For each side it keeps a depot, bay, time,
 * user, comment and next action, and it also holds the item's weight, volume, dimensions and
 * related item record. The dimensions, weight and volume properties format those measurements as
 * display strings and ignore assignments. The full constructor fills both the missing and the
 * found sides at once and stamps both times from the current UTC clock.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace AlvoVo.Models;

public class MissingArticle
{
   
    public int Id { get; set; }

   
    public string ScanId { get; set; }

   
    public string MissingDepot { get; set; }

    
    public string MissingBay { get; set; }

   
    public string MissingTimeStr { get; set; }

 
    public string MissingUser { get; set; }

  
    public string MissingComment { get; set; }
    public string MissingNextAction { get; set; }

   
    public string FoundDepot { get; set; }

  
    public string FoundBay { get; set; }

   
    public string FoundTimeStr { get; set; }

   
    public string FoundUser { get; set; }

    
    public string FoundComment { get; set; }

   
    public string FoundNextAction { get; set; }

    
    public decimal? ItemWt { get; set; }

    
    public decimal? ItemVol { get; set; }

    
    public decimal? Length { get; set; }

  
    public decimal? Width { get; set; }

 
    public decimal? Height { get; set; }


    /// <summary>
    /// Item is not set by either constructor.
    /// </summary>
    public Oxciteme Item { get; set; }

    /// <summary>
    /// Values 1.2, 0.8 and 0.5 give "1.2*0.8*0.5"; String.Format renders a null dimension as empty,
    /// so a missing width gives "1.2**0.5".
    /// </summary>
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

    /// <summary>
    /// ItemWt 12.5 gives "Weight: 12.5kg" with no space before the unit, and a null weight gives
    /// "Weight: kg".
    /// </summary>
    public string weight
    {
        get
        {
            return String.Format("{0} {1}{2}", ("Weight:"), ItemWt, ("kg"));
        }
        set { }
    }

    public string volume
    {
        get
        {
            return String.Format("{0} {1}{2}", ("Volume:"), ItemVol, ("m3"));
        }
        set { }
    }


    public MissingArticle(string scanId, string missingDepot, string missingBay, string missingUser, string missingComment, string missingNextAction, string foundDepot, string foundBay, string foundUser, string foundComment, string foundNextAction)
    {
        ScanId = scanId;
        MissingDepot = missingDepot;
        MissingBay = missingBay;
        MissingUser = missingUser;
        MissingComment = missingComment;
        MissingNextAction = missingNextAction;
        FoundDepot = foundDepot;
        FoundBay = foundBay;
        FoundUser = foundUser;
        FoundComment = foundComment;
        FoundNextAction = foundNextAction;
        // Each time comes from its own UtcNow read, in month/day/year 24-hour form with seconds.
        MissingTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
        FoundTimeStr = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
    }

    public MissingArticle()
    {
    }
}

/*
 * Records one job event with its type, user, two values, text, coordinates, optional image and
 * signer, and an address copied from an Oxvdepor. The main constructor reads the UTC clock
 * separately for the event, server and start times, so those can differ across a second boundary.
 * It leaves Id and Eventtime unset.
 */
using System;

namespace AlvoVo.Models
{
    public class Jobtrackings
    {
        public int Id { get; set; }
        public int? Jobid { get; set; }
        public int? Itemid { get; set; }
        public string? Eventtype { get; set; }
        public string? EventdateStr { get; set; }
        public string? Eventtime { get; set; }
        public string? User { get; set; }
        public decimal? Value1 { get; set; }
        public decimal? Value2 { get; set; }
        public string? Content { get; set; }
        public string? Comment { get; set; }
        public string? Jobref { get; set; }
        public decimal? Latitude { get; set; }
        public decimal? Longtitude { get; set; }
        public byte[]? Image { get; set; }

        /// <summary>
        /// These time strings are filled only by the main constructor; the parameterless one leaves
        /// them null.
        /// </summary>
        public string? StarttimeStr { get; set; }
        public string? ServertimeStr { get; set; }
        public string? Signer { get; set; }

        public string? Timezone { get; set; }
        public string? Street { get; set; }
        public string? Suburb { get; set; }
        public string? State { get; set; }
        public string? Postcode { get; set; }
        public string? Country { get; set; }

        public Jobtrackings() { }
        /// <summary>
        /// Job and item ids, both values and the coordinates are stored as passed.
        /// The address fields are copied from location, which must not be null.
        /// </summary>
        public Jobtrackings(int? jobid, int? itemid, string eventtype, string user, decimal? value1, decimal? value2, string content, string comment, string jobref, decimal? latitude, decimal? longtitude, byte[]? image, string? signer, string? timezone, Oxvdepor location)
        {
            Jobid = jobid;
            Itemid = itemid;
            Eventtype = eventtype;
            User = user;
            Value1 = value1;
            Value2 = value2;
            Content = content;
            Comment = comment;
            Jobref = jobref;
            Latitude = latitude;
            Longtitude = longtitude;
            // The array is stored by reference, not copied.
            Image = image;
            Signer = signer;
            Timezone = timezone;
            Street = location.Street;
            // Suburb is filled from SuburbCode.
            Suburb = location.SuburbCode;
            State = location.State;
            Postcode = location.Postcode;
            Country = location.Country;
            // Month/day/year with a 24-hour clock to the second; the separators follow the current
            // culture.
            EventdateStr=DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            ServertimeStr=DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            StarttimeStr=DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");

        }
    }
}

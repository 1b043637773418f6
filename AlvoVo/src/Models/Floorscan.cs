namespace AlvoVo.Models
{
    /// <summary>
    /// A floor scan event at a depot structure. Its items point back to it by ParentId.
    /// </summary>
    public class Floorscan
    {
        /// <summary>
        /// depot code
        /// </summary>
        public string Depot { get; set; }
        /// <summary>
        /// structure id
        /// </summary>
        public string Warehouse { get; set; }
        /// <summary>
        /// free text description of scan event
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// event user
        /// </summary>
        public string Userid { get; set; }
        /// <summary>
        /// event datetime, as a formatted string (without any timezone adjustment)
        /// </summary>
        public string Datetime { get; set; }
        /// <summary>
        /// timezone of "Datetime"
        /// </summary>
        public string Timezone { get; set; }

        public Floorscan(string depot, string warehouse, string description, string userid, string timezone)
        {
            Depot = depot;
            Warehouse = warehouse;
            Description = description;
            Userid = userid;
            // The time comes from the UTC clock at construction, in a 24-hour format.
            // Timezone is stored exactly as the caller passes it.
            Datetime = DateTime.UtcNow.ToString("MM/dd/yyyy HH:mm:ss");
            Timezone = timezone;
        }
    }
}

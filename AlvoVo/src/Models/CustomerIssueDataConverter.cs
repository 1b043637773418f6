/*
 * Maps customer-issue fields between the short codes stored on the record and the texts the
 * pickers show, with one method per field and direction. Each pair must stay in step with its
 * partner and with CustomerIssueConsts. A picker text missing here would be saved unchanged as its
 * display text. Unknown or null input passes through as given, so an unmapped code is shown raw.
 */
namespace AlvoVo.Models
{
    /// <summary>
    /// Turns the codes an Itgcustisu stores (Status "OPE"/"RES", Priority "1"/"2"/"3", IssueType
    /// "DMG"/"LATE"/"SHORT") into the texts of CustomerIssueConsts, and back. A value it does not
    /// know is returned as it is.
    /// </summary>
    public class CustomerIssueDataConverter
    {
        /// <summary>
        /// String switches match exactly and case-sensitively: "ope" or "OPE " falls to default and
        /// is returned unchanged.
        /// </summary>
        public string convertStatus(string status)
        {
            switch (status)
            {
                case "OPE": return "Open";
                case "RES": return "Resolved";
                default: return status;
            }
        }

        public string convertPriority(string priority)
        {
            switch (priority)
            {
                case "1": return "High";
                case "2": return "Medium";
                case "3": return "Low";
                default: return priority;
            }
        }

        public string convertIssueType(string issueType)
        {
            switch (issueType)
            {
                case "DMG": return "Damaged";
                case "LATE": return "Late delivery";
                case "SHORT": return "Short delivered";
                default: return issueType;
            }
        }

        /// <summary>
        /// Inverse of convertStatus. Only the exact texts "Open" and "Resolved" become codes.
        /// </summary>
        public string convertStatusForDB(string status)
        {
            switch (status)
            {
                case "Open": return "OPE";
                case "Resolved": return "RES";
                default: return status;
            }
        }

        /// <summary>
        /// Priority codes stay strings: "High" gives "1", not the number 1.
        /// </summary>
        public string convertPriorityForDB(string priority)
        {
            switch (priority)
            {
                case "High": return "1";
                case "Medium": return "2";
                case "Low": return "3";
                default: return priority;
            }
        }

        /// <summary>
        /// Inverse of convertIssueType; the texts must match CustomerIssueConsts.issueTypeOptions
        /// character for character.
        /// </summary>
        public string convertIssueTypeForDB(string issueType)
        {
            switch (issueType)
            {
                case "Damaged": return "DMG";
                case "Late delivery": return "LATE";
                case "Short delivered": return "SHORT";
                default: return issueType;
            }
        }
    }
}

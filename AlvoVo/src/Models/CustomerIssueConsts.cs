namespace AlvoVo.Models
{
    /// <summary>
    /// The choices the customer issue pickers offer. They are the display texts that
    /// CustomerIssueDataConverter turns into the stored codes and back.
    /// </summary>
    public static class CustomerIssueConsts
    {
        public static List<string> statusOptions = new List<string> { "Open", "Resolved" };
        public static List<string> priorityOptions = new List<string> { "High", "Medium", "Low" };
        public static List<string> issueTypeOptions = new List<string> { "Damaged", "Late delivery", "Short delivered" };
    }
}

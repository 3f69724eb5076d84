namespace TorvaDex.WorkshopDrawings.Assembly.Log
{
    /// <summary>
    /// Kind of an entry of the assembly error report.
    /// </summary>
    public enum ReportItemType
    {
        FailedTask
    }
}

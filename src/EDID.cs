namespace Common
{
    /// <summary>
    /// The monitor's EDID that a PipeNameMsg carries.
    /// </summary>
    public class EDID
    {
    }
}

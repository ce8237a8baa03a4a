namespace JalsaDex
{
    /// <summary>
    /// Created by MainForm.DEMO_MODE in demo mode only (Demo_Limit_Obj). The demo limits
    /// themselves are checked where they apply (MainForm.Demo), so this holds nothing.
    /// </summary>
    public class Demo_limit
    {
    }
}

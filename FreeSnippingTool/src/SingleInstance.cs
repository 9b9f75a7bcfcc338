namespace Free_Snipping_Tool
{
    static class SingleInstance
    {
        /// <summary>
        /// The message that asks the running instance to show its window (WM_APP + 1).
        /// </summary>
        public const int WM_SHOWFIRSTINSTANCE = 0x8001;
    }
}

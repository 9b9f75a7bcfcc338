namespace Free_Snipping_Tool.Properties
{
    /// <summary>
    /// The lookup the hidden resources in Resources.Designer.cs go through. It decodes nothing:
    /// every call fails plainly, and no screen uses those getters.
    /// </summary>
    internal static class Module
    {
        internal static readonly System.Func<int, object> Invoke = id =>
            throw new System.NotSupportedException("Hidden resource " + id + " is not available.");
    }
}

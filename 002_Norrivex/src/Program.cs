namespace Norrivex
{
    static class Program
    {
        /// <summary>
        /// The module's main panel: the host creates it through ExportDLL.Start.
        /// </summary>
        public static Forms.Main main_;
    }
}

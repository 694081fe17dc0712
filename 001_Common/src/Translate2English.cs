using System.Runtime.InteropServices.ComTypes;


namespace Common
{
    public partial class Translate2English
    {
        /// <summary>
        /// Text awaiting translation into English; visible to every part of this partial class.
        /// </summary>
        private string itemText;
    }
}

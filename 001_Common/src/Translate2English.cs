using System.Runtime.InteropServices.ComTypes;


namespace Common
{
    public partial class Translate2English
    {
        /// <summary>
        /// Text awaiting translation into English; visible to every part of this partial class.
        /// </summary>
        private string itemText;

        /// <summary>
        /// An instance that translates nothing, until a form is passed to the other constructor.
        /// </summary>
        public Translate2English() { }
    }
}

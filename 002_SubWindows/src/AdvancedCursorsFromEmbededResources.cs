using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SubWindows
{
    /// <summary>
    /// Makes a WinForms cursor from cursor file bytes kept as a resource. The bytes are written to
    /// a temporary file and loaded with LoadCursorFromFile, which also reads animated (.ani)
    /// cursors; a plain .cur that it refuses is read through Cursor(Stream). Where neither works
    /// (no user32, as under Mono, or bytes that are not a cursor) the wait cursor is used.
    /// </summary>
    internal static class AdvancedCursorsFromEmbededResources
    {
        [DllImport("user32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadCursorFromFile(string fileName);

        // The last cursor made and the bytes it came from, so repeated calls do not load the
        // same cursor again.
        private static byte[] lastBytes;
        private static Cursor lastCursor;

        public static Cursor Create(byte[] resource)
        {
            if (resource == null || resource.Length == 0)
                return Cursors.WaitCursor;
            if (lastCursor != null && lastBytes != null && lastBytes.SequenceEqual(resource))
                return lastCursor;

            Cursor cursor = null;
            // An animated cursor is a RIFF file; anything else is taken for a .cur.
            bool animated = resource.Length > 4 && resource[0] == 'R' && resource[1] == 'I' && resource[2] == 'F' && resource[3] == 'F';
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + (animated ? ".ani" : ".cur"));
            try
            {
                File.WriteAllBytes(path, resource);
                IntPtr handle = LoadCursorFromFile(path);
                if (handle != IntPtr.Zero)
                    cursor = new Cursor(handle);
            }
            catch (Exception)
            {
                cursor = null;
            }
            finally
            {
                try { File.Delete(path); } catch (Exception) { }
            }

            if (cursor == null)
            {
                try
                {
                    using (MemoryStream stream = new MemoryStream(resource))
                        cursor = new Cursor(stream);
                }
                catch (Exception)
                {
                    return Cursors.WaitCursor;
                }
            }
            lastBytes = (byte[])resource.Clone();
            lastCursor = cursor;
            return cursor;
        }
    }
}

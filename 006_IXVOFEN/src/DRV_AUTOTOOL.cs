/*
 * Appends timestamped lines to a log file under an application path and moves that file into a
 * dated history folder once it grows past 1 MiB. It also places a window, found by class name and
 * title, at a screen position and makes it topmost. The one-argument logging overload uses the
 * static AppPath, so that must be set first.
 */
namespace IXVOFEN {
    using System;
    using System.Runtime.InteropServices;

    public class Logfile {
        private const string c_strLogfile = @"\Daten\AquaAero.log";
        private const string c_strLogfileHistory = @"\Daten\Log\";
        private const string c_strLogfileData = @"\Daten";

        private static string m_strAppPath;

        public static void DocumentInLogFile(string strLogText) {
            DocumentInLogFile(AppPath, strLogText);
        }
        public static void DocumentInLogFile(string strAppPath, string strLogText) {
            // Every exception is caught and dropped, so a logging failure never reaches the
            // caller.
            try {

                System.DateTime DTnow = System.DateTime.Now;
                // The invariant culture keeps the "yyyy-MM-dd HH:mm:ss " prefix the same on every
                // system locale.
                strLogText = DTnow.ToString("yyyy-MM-dd HH:mm:ss ", System.Globalization.DateTimeFormatInfo.InvariantInfo) + strLogText;

                // The folder must exist first, because CreateText and AppendText do not create
                // missing directories.
                string strPath = strAppPath + c_strLogfileData;
                if (System.IO.Directory.Exists(strPath) == false) {
                    System.IO.Directory.CreateDirectory(strPath);
                }

                // Check if file already exists. If yes, open it else create a new file 
                strPath = strAppPath + c_strLogfile;
                if (!System.IO.File.Exists(strPath)) {
                    using (System.IO.StreamWriter sw = System.IO.File.CreateText(strPath)) {
                        sw.WriteLine(strLogText);
                    }
                }
                else {
                    using (System.IO.StreamWriter sw = System.IO.File.AppendText(strPath)) {
                        sw.WriteLine(strLogText);
                    }
                }

                // The size check runs after each write, so the line just written is moved along
                // with the file.
                checkLogfileSize(strAppPath);
            }
            catch {
            }
        }

        private static void checkLogfileSize(string strAppPath) {
            try {
                System.DateTime DTnow = System.DateTime.Now;

                // This is 1 MiB, and rotation starts only when the file is strictly larger.
                int nLogfileSize = 1048576;
                string strLogfileHistory = DTnow.ToString("yyyy-MM-dd_HH-mm-ss", System.Globalization.DateTimeFormatInfo.InvariantInfo) + "_Logfile.txt";

                string strPath = strAppPath + c_strLogfileHistory;
                if (System.IO.Directory.Exists(strPath) == false) {
                    System.IO.Directory.CreateDirectory(strPath);
                }

                System.IO.FileInfo FInfo = new System.IO.FileInfo(strAppPath + c_strLogfile);
                if (FInfo.Length > nLogfileSize) {
                    // Moving the file away means the next call finds no log and starts a new one
                    // with CreateText.
                    System.IO.File.Move(strAppPath + c_strLogfile, strPath + strLogfileHistory);
                }
            }
            catch {
            }
        }

        /// <summary>
        /// This static value is shared by all callers of the one-argument overload.
        /// </summary>
        public static string AppPath {
            get { return m_strAppPath; }
            set { m_strAppPath = value; }
        }


    }

    public class setFormPosition {
        // SetWindowPos Flags
        const int HWND_TOPMOST = -1;
        const int SWP_NOSIZE = 0x0001;
        const int SWP_NOMOVE = 0x0002;
        const int SWP_NOZORDER = 0x0004;
        const int SWP_NOACTIVATE = 0x0010;
        const int SWP_SHOWWINDOW = 0x0040;
        const int SWP_HIDEWINDOW = 0x0080;
        const int SWP_DRAWFRAME = 0x0020;

        // win32 interop functions
        [DllImport("user32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [DllImport("USER32.dll")]
        static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter,
            int X, int Y, int cx, int cy, int uFlags);

        /// <summary>
        /// The constructor does all the work. It looks up the window handle and then moves the
        /// window at once.
        /// </summary>
        public setFormPosition(string lpClassName, string lpWindowName,int x, int y) {

            IntPtr hWnd = getFormHandle(lpClassName, lpWindowName);
            // SWP_NOSIZE makes SetWindowPos ignore the zero width and height, so the window only
            // moves and keeps its size. HWND_TOPMOST raises it above non-topmost windows.
            newFormPosition(hWnd, (System.IntPtr)HWND_TOPMOST, x,y, 0, 0, SWP_SHOWWINDOW|SWP_NOSIZE);

        }

        private IntPtr getFormHandle(string lpClassName, string lpWindowName) {
            return FindWindow(lpClassName, lpWindowName);
        }

        private void newFormPosition(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, int uFlags) {
            SetWindowPos(hWnd, hWndInsertAfter, x, y, cx, cy, uFlags);
        }

    }

}

using System;
using System.Windows.Forms;

namespace iGridDarkModeSample {
    static class Program {
        // Starts the sample on its one window
        [STAThread]
        static void Main() {
            Application.Run(new FormDarkMode());
        }
    }
}

/*
 * Runs FormMain as the main window on an STA thread; the program exits when that window closes.
 */
using System;
using System.Windows.Forms;

namespace Bethlehem
{
    static class Program
    {
        /// <summary>
        /// 응용 프로그램의 진입점
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}

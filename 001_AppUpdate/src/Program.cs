/*
 * Starts the update form only when an argument, the package URL, is given; otherwise it exits at
 * once.
 */
using System;
using System.Windows.Forms;

namespace AppUpdate
{
    static class Program
    {
        [MTAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                Application.Run(new AppUpdate(args));
            }
        }
    }
}

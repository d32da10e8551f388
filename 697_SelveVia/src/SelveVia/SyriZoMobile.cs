/*
 * Entry point and shared message hub. Main builds a console-mode runner from the command line,
 * runs it, and returns 0 on success or -1 on failure. The static AddMessage and Handle let every
 * action reach that runner.
 */
using System;
using Jalnora.Common.Helpers.Devices;
using System.Windows.Forms;

namespace SelveVia
{
    public class SyriZoMobile
    {
        public static IGXExecMobile InstanceForm;

        [STAThread]
        public static int Main(string[] args)
        {
            try
            {
                Console.OutputEncoding = System.Text.Encoding.Default;
                // Exactly four arguments supply 1 as the fifth value. Fewer than four throw on
                // indexing and end in the catch.
                if (args.Length == 4)
                {
                    InstanceForm = new SyriZoMobileNoGUI(args[0].ToLower(), args[1], args[2].ToLower(), args[3], "1");
                }
                else
                {
                    InstanceForm = new SyriZoMobileNoGUI(args[0].ToLower(), args[1], args[2].ToLower(), args[3], args[4]);
                }
                if (args.Length > 5)
                {
                    // A sixth argument, if present, is passed on as the program arguments.
                    InstanceForm.SetProgramArguments(args[5]);
                }
                bool result = InstanceForm.Execute();
                return result ? 0 : -1;
            }
            catch (Exception e)
            {
                string allArguments = "";
                if (args != null && args.Length > 0)
                {
                    foreach (string arg in args)
                    {
                        allArguments = allArguments + "'" + arg + "' ";
                    }
                }
                MessageBox.Show(e.Message + " Args:" + allArguments);
                return -1;
            }
        }

        public static void AddMessage(string value, bool importantMessage)
        {
            try
            {
                // Messages are dropped when no runner exists or it is disposed, and any exception
                // it throws is swallowed, so posting a message never breaks an action.
                if (InstanceForm != null && InstanceForm.Disposed() == false)
                {
                    InstanceForm.AddMessage(value, importantMessage);
                }
            }
            catch
            {
            }
        }

        public static uint Handle
        {
            get
            {
                // Reads straight from InstanceForm, so Main must have set it first.
                return InstanceForm.GetHandle();
            }
            set
            {
                InstanceForm.SetHandle(value);
            }
        }
    }
}

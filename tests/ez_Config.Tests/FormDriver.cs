using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

// The windows of one test class must not be drawn while another's are (Mono's drawing is not safe
// across threads), and their timers answer every open dialog.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ez_Config.Tests
{
    /// <summary>
    /// Reaches the form's private members by reflection and answers the dialogs that its handlers
    /// open (Mono's file dialog and message box forms), as a user would.
    /// </summary>
    public static class FormDriver
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Any).Invoke(owner, args);
        }

        /// <summary>
        /// Runs a handler; a file dialog it opens is given fileName, the port dialog picks the port
        /// of that name (a device file), a message box is answered with its first button. Gives the
        /// texts of the message boxes and the file dialogs' titles.
        /// </summary>
        public static List<string> Answering(Action handler, string fileName)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (dialog.GetType().Name == "MessageBoxForm")
                    {
                        seen.Add(Get<string>(dialog, "msgbox_text"));
                        Get<Button[]>(dialog, "buttons")[0].PerformClick();
                    }
                    else if (dialog.GetType().Name == "DialogForm")
                    {
                        seen.Add(dialog.Text);
                        ComboBox name = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType().Name != "DirComboBox");
                        name.Text = fileName;
                        dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                    else if (dialog is PortSelector)
                    {
                        Get<ListBox>(dialog, "listBox_Ports").SelectedItem = fileName;
                        Get<Button>(dialog, "button_OK").PerformClick();
                    }
                }
            };
            // Mono's file dialog may open on the desktop folder, where its last folder is gone.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            timer.Start();
            try
            {
                handler();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}

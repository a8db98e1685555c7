/*
 * Opens a modal MainCIPEditor dialog, seeds it with a caller-supplied path when that path is
 * non-empty, and returns the path string the form holds once the dialog closes. The two-argument
 * overload can also remove the window border and turns on direct text box editing.
 */
using System;

namespace CIPConnectPathEdit
{
    public interface ICIPConnectPath
    {
        String runDLL(string ExistingPath);
        String runDLL(string ExistingPath,int setFrameBorder);
    }


    public class CIPCEditorClass : ICIPConnectPath
    {
        public String runDLL(string ExistingPath)
        {
            using (MainCIPEditor form = new MainCIPEditor(1))
            {
                // A null path also differs from "" and is passed to the form.
                if (ExistingPath != "")
                {
                    form.setPathString(ExistingPath);
                }
                form.ShowDialog();
                // The result is read after ShowDialog returns but before the using block disposes
                // the form.
                return form.getPathString();
            }

        }

        public String runDLL(string ExistingPath, int setFrameBorder)
        {
            using (MainCIPEditor form = new MainCIPEditor(0))
            {
                // Any value other than 0 keeps the form's default border.
                if (setFrameBorder == 0)
                {
                    form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                }
                if (ExistingPath != "")
                {
                    form.setPathString(ExistingPath);
                }

                // Only this overload enables editing the path text box.
                form.EnableTextBoxPathEdit(true);

                form.ShowDialog();
                return form.getPathString();
            }

        }

    }
}

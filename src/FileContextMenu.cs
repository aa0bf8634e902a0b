/*
 * Builds a popup menu for one path fixed at construction. Each item's click handler reads that
 * stored path and hands it to RunForm: directly, through a modal RunForm dialog, or as arguments
 * for explorer.exe.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileLocater {
    /// <summary>
    /// Popup menu with the actions available on a single matching file.
    /// </summary>
    public class FileContextMenu {
        private string fileName;

        public FileContextMenu(string fileName) {
            this.fileName = fileName;
        }

        public void Show(Control control, Point pos) {
            ContextMenu menu = new ContextMenu();

            MenuItem openItem = new MenuItem("&Open", new EventHandler(Popup_Open));
            // DefaultItem draws Open in bold as the menu's main action.
            openItem.DefaultItem = true;
            menu.MenuItems.Add(openItem);
            menu.MenuItems.Add("Open &Dialog", new EventHandler(Popup_OpenDialog));
            menu.MenuItems.Add("Open Containing &Folder", new EventHandler(Popup_OpenContainingFolder));

            menu.Show(control, pos);
        }

        private void Popup_Open(object sender, EventArgs e) {
            RunForm.StartProcess(this.fileName);
        }

        private void Popup_OpenDialog(object sender, EventArgs e) {
            RunForm dlg = new RunForm(this.fileName);
            dlg.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlg.Dispose();
        }

        private void Popup_OpenContainingFolder(object sender, EventArgs e) {
            string args = "/select,";
            // The quotes keep a path with spaces together as one value for explorer's /select
            // switch, e.g. /select,"C:\My Docs\a.txt".
            args += "\"" + this.fileName + "\"";
            RunForm.StartProcess("explorer.exe", args);
        }
    }
}

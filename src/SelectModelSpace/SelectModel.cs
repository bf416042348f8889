using System;
using System.IO;
using System.Windows.Forms;

namespace SelectModelSpace
{
    /// <summary>
    /// Shows the model list shipped beside the program (Models.csv: a header line, then one row a
    /// line of model, cooling text, battery text) and lets the user pick one row.
    /// </summary>
    public partial class SelectModel : Form
    {
        private const string ModelListName = "Models.csv";
        private string fileName;

        public SelectModel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the list into the ListView; false when the file is missing, unreadable or empty.
        /// Each row gets at least three columns, so the caller can always read SubItems 1 and 2.
        /// </summary>
        public bool OpenFile()
        {
            fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ModelListName);
            string[] lines;
            try
            {
                lines = File.ReadAllLines(fileName);
            }
            catch (Exception)
            {
                return false;
            }
            if (lines.Length == 0)
                return false;

            string[] header = lines[0].Split(',');
            for (int c = 0; c < header.Length && c < listViewModels.Columns.Count; c++)
                listViewModels.Columns[c].Text = header[c].Trim();

            listViewModels.Items.Clear();
            for (int l = 1; l < lines.Length; l++)
            {
                if (lines[l].Trim() == "")
                    continue;
                string[] fields = lines[l].Split(',');
                ListViewItem item = new ListViewItem(fields[0].Trim());
                for (int c = 1; c < Math.Max(fields.Length, 3); c++)
                    item.SubItems.Add(c < fields.Length ? fields[c].Trim() : "");
                listViewModels.Items.Add(item);
            }
            return true;
        }

        /// <summary>
        /// The chosen row, or null when none is selected.
        /// </summary>
        public ListViewItem GetSelected()
        {
            foreach (ListViewItem item in listViewModels.Items)
                if (item.Selected)
                    return item;
            return null;
        }

        /// <summary>
        /// The list's path and last write time, for the caller's trace.
        /// </summary>
        public string GetFileInfo()
        {
            return fileName + "  " + File.GetLastWriteTime(fileName);
        }
    }
}

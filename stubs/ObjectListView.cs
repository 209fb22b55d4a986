// Stand-in for the ObjectListView list view (not served): a details ListView whose rows show,
// column by column, the value of the object's property named by the column's AspectName.
using System;
using System.Collections;
using System.Windows.Forms;

namespace Welbelix
{
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
    }

    public class FastObjectListView : ListView
    {
        public FastObjectListView()
        {
            View = View.Details;
            FullRowSelect = true;
        }

        public void AddObject(object modelObject)
        {
            string[] cells = new string[Columns.Count];
            for (int i = 0; i < cells.Length; i++)
            {
                string aspectName = ((OLVColumn)Columns[i]).AspectName;
                cells[i] = Convert.ToString(modelObject.GetType().GetProperty(aspectName).GetValue(modelObject, null));
            }
            Items.Add(new ListViewItem(cells));
        }

        public void AddObjects(ICollection modelObjects)
        {
            foreach (object modelObject in modelObjects)
            {
                AddObject(modelObject);
            }
        }

        public void ClearObjects()
        {
            Items.Clear();
        }
    }
}

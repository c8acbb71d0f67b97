/*
 * Lets the user pick one DataBase entry from a list, hands it to the subscribers of
 * DataSelectedEvent, then closes. Items are added from the supplied sequence when the form loads,
 * so it is enumerated then rather than at construction. Both the Select button and a double-click
 * deliver the current selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Heroscape_Custom_Card
{
    public partial class DataSelectorForm : Form
    {
        private IEnumerable<DataBase> _data;
        private DataSelected _dataSelectedMethod;

        public DataSelectorForm(IEnumerable<DataBase> data)
        {
            InitializeComponent();

            _data = data;
        }

        public event DataSelected DataSelectedEvent
        {
            add { _dataSelectedMethod += value; }
            remove { _dataSelectedMethod -= value; }
        }

        public delegate void DataSelected(DataBase dataPoint);

        private void DataSelectorForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            listBoxDataItem.Items.Clear();

            foreach (DataBase data in _data)
            {
                listBoxDataItem.Items.Add(data);
            }
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            if (listBoxDataItem.SelectedIndex > -1)
            {
                // With no subscriber, selecting does nothing and the form stays open.
                if (_dataSelectedMethod != null)
                {   
                    _dataSelectedMethod(listBoxDataItem.SelectedItem as DataBase);
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Please Select an Item");
            }
        }

        private void listBoxDataItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with nothing selected does nothing; unlike the button, no message is
            // shown.
            if (listBoxDataItem.SelectedIndex > -1)
            {
                if (_dataSelectedMethod != null)
                {
                    _dataSelectedMethod(listBoxDataItem.SelectedItem as DataBase);
                    Close();
                }
            }
        }
    }
}

/*
 * Shows received response lines. It word-wraps each line into the list box. It then parses the
 * last line into an OID and a data value for a three-column list-view row. Each row is named from
 * Form1.Names at Form1.namesCounter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using System.Linq;

namespace SmartDeviceSNMP
{
    public partial class SNMPManager :Form
    {

        public SNMPManager(Form1 form1)
        {
            InitializeComponent();
            // Details view is needed for the three columns to appear.
            listView1.View = View.Details;
            listView1.Columns.Add("NAME", 80, HorizontalAlignment.Left);
            listView1.Columns.Add("OID", 120, HorizontalAlignment.Left);
            listView1.Columns.Add("DATA", 250, HorizontalAlignment.Left);

            
        }


        public void dataReceivedEventHandler(object sender, EventArgs e, List<string> data)
        {
            foreach (string line in data)
            {
                int i = 0;
                string[] items = line.Split(' ');
                while (i < items.Length)
                {
                    string s = "";
                    // Words are added while the piece is empty or stays under 40 characters. A
                    // 30-letter word then a 15-letter word wrap, since 31+15≥40. The empty check
                    // lets an over-long word stand alone, so i always advances.
                    while (s.Length == 0 || s.Length + items[i].Length < 40)
                    {
                        s += " " + items[i];
                        i++;

                        if (i == items.Length)
                            break;
                    }
                    listBox1.Items.Add(s);
                } 
            }
            listBox1.Items.Add(" ");

            // Skips "Id" and the next character, then reads up to the first ';'.
            string oid = data.Last().Substring(data.Last().IndexOf("Id") + 3, data.Last().IndexOf(";")-data.Last().IndexOf("Id")-3);
            // Skips "Data" and the next character, then keeps the rest of the line.
            string Data = data.Last().Substring(data.Last().IndexOf("Data") + 5, data.Last().Length - data.Last().IndexOf("Data") - 5);

            ListViewItem row = new ListViewItem(Form1.Names.ElementAt(Form1.namesCounter));
            row.SubItems.Add(oid);
            row.SubItems.Add(Data);
            listView1.Items.Add(row);


        }

        private void FormAction_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void SNMPManager_Deactivate(object sender, EventArgs e)
        {
            // Restores the unrotated orientation whenever this form loses focus.
            SystemSettings.ScreenOrientation = ScreenOrientation.Angle0;
        }


    }
}

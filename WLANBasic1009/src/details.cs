/*
 * Form that shows the details of one access point and a scrolling graph of its signal strength.
 * Other code calls refresh with each new sample. refresh rebuilds the list box text, appends the
 * reading to signalStrengthList, and redraws the whole graph on the form surface below the list.
 * The history lasts only as long as the form instance, which disposes itself once it loses focus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;// Label, ListBox, MainMenu

using OpenNETCF.Net.NetworkInformation; //Access points

using System.Drawing;

using WLanStatictisc; // MyTimer

namespace WLANBasic1009
{

    public partial class details : Form
    {
        #region object declaration

        /// <summary>
        /// Holds readings in dB, oldest first. The constructor seeds it with 0, so the graph always
        /// has a previous point to join.
        /// </summary>
        List<int> signalStrengthList = new List<int>();
        private int xReference = 230;
        int previousSingnalStrength = 0;
        MyTimer timer;

        #endregion

        #region constructors

        public details()
        {
            InitializeComponent();
            signalStrengthList.Add(0);
        }

        #endregion

        #region UI events


        #endregion

        #region Functionalities

        private void button1_Click(object sender, EventArgs e)
        {
            if (timer != null)
            {
                MyTimer.stopTimer();
            }
        }
        public void refresh(AccessPoint AP)
        {
            listBox1.Items.Clear();
            // add common data like time and signal strength
            listBox1.Items.Add("Time " + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString());
            // add common data like name signal strength type ect
            listBox1.Items.Add("Name: " + AP.Name);
            listBox1.Items.Add("Infrastucture Type: " + AP.NetworkTypeInUse);
            listBox1.Items.Add("PhysicalAddress: " + AP.PhysicalAddress);
            listBox1.Items.Add("Channel: " + AP.Channel.ToString());
            listBox1.Items.Add(@"Privacy: " + (AP.Privacy == 0 ? "open" : "WEP"));
            listBox1.Items.Add("SignalStrength: " + AP.SignalStrength.Decibels + "[dB]");
            listBox1.Items.Add("SupportedRates");
            foreach (int rate in AP.SupportedRates)
	        {
                listBox1.Items.Add("     -" + rate + "[kb/s]");
        	}

            // gather reagements for creating graph

            Graphics gr;
            SolidBrush br;
            Pen penB, penR;

            signalStrengthList.Add(AP.SignalStrength.Decibels);
            
            // The graph is drawn directly on the form rather than in a Paint handler, so it
            // changes only when refresh runs.
            gr = CreateGraphics();
            br = new SolidBrush(Color.Yellow);
            penB = new Pen(Color.Blue);
            penR = new Pen(Color.Red);

            {
                // The graph area spans x 10 to 230 and y 180 to 260. It is filled yellow on every
                // call, which clears the previous line before the new one is drawn.
                gr.DrawRectangle(penB, 10, 180, 220, 80);
                gr.FillRectangle(br, 10, 180, 220, 80);

                signalStrengthList.Add(AP.SignalStrength.Decibels);

                this.xReference = 230;  // for second pixel
                // With few readings, each segment is 1 pixel wide and runs left from x 230. Once
                // the list reaches 110 entries, only the newest readings are drawn, each segment 2
                // pixels wide, so the line spans the full 220-pixel width.
                if (signalStrengthList.Count < 110)
                {
                    for (int i = signalStrengthList.Count - 1; i > 0; i--)
                    {
                        // y is 190 minus the reading, so a reading of -60 dB is plotted at y 250,
                        // and stronger signals appear higher.
                        gr.DrawLine(penR, this.xReference, 190 - signalStrengthList.ElementAt(i), this.xReference - 1, 190 - signalStrengthList.ElementAt(i - 1));
                        this.xReference--;
                    }
                }
                else
                {   //for firs pixel
                    for (int i = signalStrengthList.Count - 1; i > signalStrengthList.Count - 111; i--)
                    {
                        gr.DrawLine(penR, this.xReference, 190 - signalStrengthList.ElementAt(i), this.xReference - 2, 190 - signalStrengthList.ElementAt(i - 1));
                        this.xReference -= 2;
                    }
                }
            }
            // New drawing objects are created on every refresh, so each one is disposed before
            // returning.
            gr.Dispose();
            br.Dispose();
            penB.Dispose();
            penR.Dispose();
        }
    



        #endregion

        private void details_Closed(object sender, EventArgs e)
        {
            
        }

        private void details_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void details_Deactivate(object sender, EventArgs e)
        {
            if (timer != null)
            {
                // Stops the shared timer when this form holds one, then disposes the form, so a
                // new details instance is needed to show data again.
                MyTimer.stopTimer();
            }
            this.Dispose();
        }
    }
}

/*
 * Holds two click handlers for the main form, both with empty bodies, so invoking either does
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace JalsaDex
{
    public partial class MainForm : Form
    {
        private void panel1_Click(object sender, EventArgs e)
        {
        }

        private void button40_Click(object sender, EventArgs e)
        {
        }
    }
}

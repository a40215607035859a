/*
 * Main window logic: the button clears the grid and bet list, disables itself and runs
 * ParserHockey.main for the picked day on a background thread; double-clicking a match row opens a
 * Form2 that ShowInfo fills from the row's link.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = false;
            dataGridView1.Rows.Clear();
            listBox1.Items.Clear();
            // The worker reaches the controls only through Invoke, as Parser.view does.
            new Thread(new ParserHockey(dateTimePicker1.Value.ToString("yyyy-MM-dd")).main) { IsBackground = true }.Start();
        }

        // A match row keeps its link in Tag; league header rows have none.
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dataGridView1.Rows[e.RowIndex].Tag == null) return;
            Form2 form = new Form2();
            new ShowInfo((string)dataGridView1.Rows[e.RowIndex].Tag, form);
            form.Show();
        }

        public void message(string text)
        {
            MessageBox.Show(text);
        }
    }
}

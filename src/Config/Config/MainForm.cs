using AmazonPriceWatch.com.bradatia;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Windows.Forms;
using System.Xml.Serialization;

public sealed partial class MainForm : Form
{
    private JobSettings job;
    private int currentIndex;
    private ArrayList resultItems;
    private static StreamWriter logWriter;
    private static bool logEnabled;
    private bool isInitializing;
    private IContainer components;
    private ComboBox comboBox1;
    private Label label1;
    private Button button1;
    private ComboBox comboBox2;
    private Label label2;
    private ComboBox comboBox3;
    private Label label3;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private Label label4;
    private ComboBox comboBox4;
    private Label label5;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private TextBox textBox1;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private TextBox textBox2;
    private Label label6;
    private TextBox textBox3;
    private Label label7;
    private CheckBox checkBox5;
    private CheckBox checkBox6;
    private Label label8;
    private LinkLabel linkLabel1;
    private LinkLabel linkLabel2;
    private LinkLabel linkLabel3;
    private TabPage tabPage3;
    private Label label9;
    private ListView listView1;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader3;
    private ColumnHeader columnHeader4;
    private LinkLabel linkLabel4;
    private ColumnHeader columnHeader5;
    private LinkLabel linkLabel5;
    private TabPage tabPage4;
    private ListView listView2;
    private ColumnHeader columnHeader6;
    private ColumnHeader columnHeader7;
    private TabPage tabPage5;
    private Button button2;
    private TextBox textBox4;
    private Label label10;
    private LinkLabel linkLabel6;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private Label label11;
    private Label label12;
    private Label label13;
    private Label label14;
    private RadioButton radioButton4;
    private RadioButton radioButton5;
    private RadioButton radioButton6;
    private Button button3;
    private TextBox textBox5;
    private Label label15;
    private LinkLabel linkLabel7;
    private Label label16;
    private TextBox textBox6;
    private CheckBox checkBox7;
    private CheckBox checkBox8;
    private RadioButton radioButton7;
    private RadioButton radioButton8;
    private RadioButton radioButton9;
    private TabControl tabControl2;
    private TabPage tabPage6;
    private TabPage tabPage7;
    private Label label17;
    private Label label18;
    private Button button4;
    private Label label19;
    private TrackBar trackBar1;
    private CheckBox checkBox9;
    private TabPage tabPage8;
    private Button button5;
    private TextBox textBox7;
    private Label label20;
    private TextBox textBox8;
    private Label label21;
    private CheckBox checkBox10;
    private Label label22;
    private Label label23;
    private Label label24;
    private TabPage tabPage9;
    private Label label25;
    private CheckBox checkBox11;
    private CheckBox checkBox12;
    private CheckBox checkBox13;
    private CheckBox checkBox14;
    private Label label26;
    private Button button6;
    private Button button7;
    private RichTextBox richTextBox1;
    private CheckBox checkBox15;
    private Label label27;
    private Label label28;
    private Label label29;
    private Button button8;
    private TextBox textBox9;
    private TextBox textBox10;
    private TextBox textBox11;
    private CheckBox checkBox16;
    private TextBox textBox12;
    private Label label30;
    private RadioButton radioButton10;
    private RadioButton radioButton11;
    private RadioButton radioButton12;
    private TabPage tabPage10;
    private Label label31;
    private TrackBar trackBar2;
    private Label label32;

    public MainForm(JobSettings job)
    {
        this.InitializeComponent();
        this.job = job;
        this.tabControl2.TabPages.Remove(this.tabPage8);
        this.tabControl2.TabPages.Remove(this.tabPage9);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private sealed class PriceComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            string xPrice = ((ListViewItem) x).SubItems[1].Text;
            string yPrice = ((ListViewItem) y).SubItems[1].Text;
            string xKey = ((ListViewItem) x).SubItems[2].Text;
            string yKey = ((ListViewItem) y).SubItems[2].Text;
            int result = string.Compare(yKey, xKey);
            if (result == 0)
            {
                result = double.Parse(xPrice).CompareTo(double.Parse(yPrice));
            }
            return result;
        }
    }

    private sealed class SearchOptions
    {
        public bool enabled;
        public double maxPrice = 9999999.0;
        public double step = 1.0;
        public double minPrice = -1.0;
    }
}

/*
 * A small window whose single multiline text box collects everything passed to Write, each call
 * appending its string at the end of the text without adding a line break.
 */
using System.Windows.Forms;

namespace ELLETEC
{
    public class SerialPortLogger : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private TextBox textBox1;

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(281, 261);
            this.textBox1.TabIndex = 0;
            // 
            // SerialPortLogger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.textBox1);
            this.Name = "SerialPortLogger";
            this.Text = "SerialPortLogger";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public SerialPortLogger()
        {
            InitializeComponent();
        }

        public void Write(string msg)
        {
            textBox1.Text = textBox1.Text.Insert(textBox1.TextLength, msg);
        }
    }
}

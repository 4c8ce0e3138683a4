using System.ComponentModel;
using System.Windows.Forms;

namespace INISSInstaller
{
  partial class FMain
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FMain));
      this.tbStatus = new TextBox();
      this.bInstall = new Button();
      this.SuspendLayout();
      // 
      // tbStatus
      // 
      this.tbStatus.BackColor = System.Drawing.Color.White;
      this.tbStatus.Location = new System.Drawing.Point(10, 11);
      this.tbStatus.Margin = new Padding(2, 2, 2, 2);
      this.tbStatus.Multiline = true;
      this.tbStatus.Name = "tbStatus";
      this.tbStatus.ReadOnly = true;
      this.tbStatus.Size = new System.Drawing.Size(381, 129);
      this.tbStatus.TabIndex = 0;
      this.tbStatus.TabStop = false;
      // 
      // bInstall
      // 
      this.bInstall.AutoSize = true;
      this.bInstall.Location = new System.Drawing.Point(168, 150);
      this.bInstall.Margin = new Padding(2, 2, 2, 2);
      this.bInstall.Name = "bInstall";
      this.bInstall.Size = new System.Drawing.Size(64, 23);
      this.bInstall.TabIndex = 1;
      this.bInstall.Text = "Inštalovať";
      this.bInstall.UseVisualStyleBackColor = true;
      this.bInstall.Click += new System.EventHandler(this.bInstall_Click);
      // 
      // FMain
      // 
      this.AcceptButton = this.bInstall;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(402, 184);
      this.Controls.Add(this.bInstall);
      this.Controls.Add(this.tbStatus);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.MaximizeBox = false;
      this.Name = "FMain";
      this.Text = "Inštalácia knižnice pre program INISS";
      this.Load += new System.EventHandler(this.FMain_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private TextBox tbStatus;
    private Button bInstall;
  }
}

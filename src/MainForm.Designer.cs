namespace ConfigWizard
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_Page = new System.Windows.Forms.Panel();
            this.btn_Open = new System.Windows.Forms.Button();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Print = new System.Windows.Forms.Button();
            this.btn_Back = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.btn_Write = new System.Windows.Forms.Button();
            this.chk_Run = new System.Windows.Forms.CheckBox();
            this.btn_Read = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // panel_Page
            // 
            this.panel_Page.Location = new System.Drawing.Point(5, 5);
            this.panel_Page.Name = "panel_Page";
            this.panel_Page.Size = new System.Drawing.Size(605, 435);
            this.panel_Page.TabIndex = 0;
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(5, 446);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(75, 23);
            this.btn_Open.TabIndex = 1;
            this.btn_Open.Text = "Open...";
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(85, 446);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save...";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(165, 446);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(75, 23);
            this.btn_Print.TabIndex = 3;
            this.btn_Print.Text = "Print";
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            // 
            // btn_Back
            // 
            this.btn_Back.Location = new System.Drawing.Point(455, 446);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Size = new System.Drawing.Size(75, 23);
            this.btn_Back.TabIndex = 4;
            this.btn_Back.Text = "< Back";
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Location = new System.Drawing.Point(535, 446);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(75, 23);
            this.btn_Next.TabIndex = 5;
            this.btn_Next.Text = "Next >";
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Write
            // 
            this.btn_Write.Location = new System.Drawing.Point(5, 476);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.Size = new System.Drawing.Size(115, 23);
            this.btn_Write.TabIndex = 6;
            this.btn_Write.Text = "Write to module";
            this.btn_Write.Click += new System.EventHandler(this.btn_Write_Click);
            // 
            // chk_Run
            // 
            this.chk_Run.AutoSize = true;
            this.chk_Run.Location = new System.Drawing.Point(127, 480);
            this.chk_Run.Name = "chk_Run";
            this.chk_Run.Size = new System.Drawing.Size(110, 17);
            this.chk_Run.TabIndex = 7;
            this.chk_Run.Text = "Run after writing";
            // 
            // btn_Read
            // 
            this.btn_Read.Location = new System.Drawing.Point(255, 476);
            this.btn_Read.Name = "btn_Read";
            this.btn_Read.Size = new System.Drawing.Size(115, 23);
            this.btn_Read.TabIndex = 8;
            this.btn_Read.Text = "Read from module";
            this.btn_Read.Click += new System.EventHandler(this.btn_Read_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Backup (*.bin)|*.bin|All files (*.*)|*.*";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Backup (*.bin)|*.bin|All files (*.*)|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 505);
            this.Controls.Add(this.panel_Page);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.btn_Back);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.chk_Run);
            this.Controls.Add(this.btn_Read);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Configuration Wizard";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel_Page;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btn_Print;
        private System.Windows.Forms.Button btn_Back;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Button btn_Write;
        private System.Windows.Forms.CheckBox chk_Run;
        private System.Windows.Forms.Button btn_Read;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}

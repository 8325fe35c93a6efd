namespace Sylavik
{
    partial class solneTro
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            btnMonth = new System.Windows.Forms.Button();
            btnYear = new System.Windows.Forms.Button();
            labDateRange = new System.Windows.Forms.Label();
            labMessage = new System.Windows.Forms.Label();
            button7 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // btnMonth
            // 
            btnMonth.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btnMonth.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            btnMonth.FlatAppearance.BorderSize = 4;
            btnMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnMonth.ForeColor = System.Drawing.Color.White;
            btnMonth.Location = new System.Drawing.Point(0, 1);
            btnMonth.Name = "btnMonth";
            btnMonth.Size = new System.Drawing.Size(56, 48);
            btnMonth.TabIndex = 7;
            btnMonth.UseVisualStyleBackColor = false;
            btnMonth.MouseUp += new System.Windows.Forms.MouseEventHandler(btnMonth_MouseUp);
            // 
            // btnYear
            // 
            btnYear.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            btnYear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            btnYear.FlatAppearance.BorderSize = 4;
            btnYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnYear.ForeColor = System.Drawing.Color.White;
            btnYear.Location = new System.Drawing.Point(56, 1);
            btnYear.Name = "btnYear";
            btnYear.Size = new System.Drawing.Size(56, 48);
            btnYear.TabIndex = 8;
            btnYear.UseVisualStyleBackColor = false;
            btnYear.MouseUp += new System.Windows.Forms.MouseEventHandler(btnYear_MouseUp);
            // 
            // labDateRange
            // 
            labDateRange.BackColor = System.Drawing.Color.Gold;
            labDateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labDateRange.Location = new System.Drawing.Point(112, 1);
            labDateRange.Name = "labDateRange";
            labDateRange.Size = new System.Drawing.Size(280, 48);
            labDateRange.TabIndex = 9;
            labDateRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labMessage
            // 
            labMessage.BackColor = System.Drawing.Color.Gold;
            labMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labMessage.Location = new System.Drawing.Point(112, 336);
            labMessage.Name = "labMessage";
            labMessage.Size = new System.Drawing.Size(280, 48);
            labMessage.TabIndex = 10;
            labMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button7
            // 
            button7.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button7.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            button7.FlatAppearance.BorderSize = 4;
            button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button7.ForeColor = System.Drawing.Color.White;
            button7.Location = new System.Drawing.Point(335, 50);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(56, 48);
            button7.TabIndex = 11;
            button7.Text = "SAT";
            button7.UseVisualStyleBackColor = false;
            // 
            // button6
            // 
            button6.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button6.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            button6.FlatAppearance.BorderSize = 4;
            button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button6.ForeColor = System.Drawing.Color.White;
            button6.Location = new System.Drawing.Point(279, 50);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(56, 48);
            button6.TabIndex = 12;
            button6.Text = "FRI";
            button6.UseVisualStyleBackColor = false;
            // 
            // button5
            // 
            button5.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button5.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            button5.FlatAppearance.BorderSize = 4;
            button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button5.ForeColor = System.Drawing.Color.White;
            button5.Location = new System.Drawing.Point(223, 50);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(56, 48);
            button5.TabIndex = 13;
            button5.Text = "THU";
            button5.UseVisualStyleBackColor = false;
            // 
            // button4
            // 
            button4.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            button4.FlatAppearance.BorderSize = 4;
            button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button4.ForeColor = System.Drawing.Color.White;
            button4.Location = new System.Drawing.Point(167, 50);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(56, 48);
            button4.TabIndex = 14;
            button4.Text = "WED";
            button4.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            button3.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            button3.FlatAppearance.BorderSize = 4;
            button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button3.ForeColor = System.Drawing.Color.White;
            button3.Location = new System.Drawing.Point(111, 50);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(56, 48);
            button3.TabIndex = 15;
            button3.Text = "TUE";
            button3.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            button2.FlatAppearance.BorderSize = 4;
            button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button2.ForeColor = System.Drawing.Color.White;
            button2.Location = new System.Drawing.Point(55, 50);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(56, 48);
            button2.TabIndex = 16;
            button2.Text = "MON";
            button2.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            button1.BackColor = System.Drawing.Color.FromArgb(20, 20, 20);
            button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(40, 40, 40);
            button1.FlatAppearance.BorderSize = 4;
            button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = System.Drawing.Color.White;
            button1.Location = new System.Drawing.Point(-1, 50);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(56, 48);
            button1.TabIndex = 17;
            button1.Text = "SUN";
            button1.UseVisualStyleBackColor = false;
            // 
            // solneTro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(button1);
            this.Controls.Add(button2);
            this.Controls.Add(button3);
            this.Controls.Add(button4);
            this.Controls.Add(button5);
            this.Controls.Add(button6);
            this.Controls.Add(button7);
            this.Controls.Add(labMessage);
            this.Controls.Add(labDateRange);
            this.Controls.Add(btnYear);
            this.Controls.Add(btnMonth);
            this.Name = "solneTro";
            this.Size = new System.Drawing.Size(392, 384);
            this.Load += new System.EventHandler(this.solneTro_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnMonth;
        private System.Windows.Forms.Button btnYear;
        private System.Windows.Forms.Label labDateRange;
        private System.Windows.Forms.Label labMessage;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}

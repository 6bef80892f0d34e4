namespace superTools
{
    partial class ipInfo_tabpage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ip_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mask_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox gate_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox dns_1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox wangkaxinxi_textbox;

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
            this.label1 = new System.Windows.Forms.Label();
            this.ip_1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mask_1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.gate_1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dns_1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.wangkaxinxi_textbox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 18);
            this.label1.Name = "label1";
            this.label1.Text = "IP 地址：";
            // 
            // ip_1
            // 
            this.ip_1.Location = new System.Drawing.Point(95, 15);
            this.ip_1.Name = "ip_1";
            this.ip_1.Size = new System.Drawing.Size(285, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Text = "子网掩码：";
            // 
            // mask_1
            // 
            this.mask_1.Location = new System.Drawing.Point(95, 45);
            this.mask_1.Name = "mask_1";
            this.mask_1.Size = new System.Drawing.Size(285, 21);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 78);
            this.label3.Name = "label3";
            this.label3.Text = "默认网关：";
            // 
            // gate_1
            // 
            this.gate_1.Location = new System.Drawing.Point(95, 75);
            this.gate_1.Name = "gate_1";
            this.gate_1.Size = new System.Drawing.Size(285, 21);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 108);
            this.label4.Name = "label4";
            this.label4.Text = "DNS 服务器：";
            // 
            // dns_1
            // 
            this.dns_1.Location = new System.Drawing.Point(95, 105);
            this.dns_1.Name = "dns_1";
            this.dns_1.Size = new System.Drawing.Size(285, 21);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 138);
            this.label5.Name = "label5";
            this.label5.Text = "网卡信息：";
            // 
            // wangkaxinxi_textbox
            // 
            this.wangkaxinxi_textbox.Location = new System.Drawing.Point(95, 135);
            this.wangkaxinxi_textbox.Name = "wangkaxinxi_textbox";
            this.wangkaxinxi_textbox.Multiline = true;
            this.wangkaxinxi_textbox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.wangkaxinxi_textbox.Size = new System.Drawing.Size(285, 125);
            // 
            // ipInfo_tabpage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 285);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ip_1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mask_1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.gate_1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dns_1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.wangkaxinxi_textbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ipInfo_tabpage";
            this.Text = "ipInfo_tabpage";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

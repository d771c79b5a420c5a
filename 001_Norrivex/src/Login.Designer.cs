namespace Norrivex {
    partial class Login {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.msg_log = new System.Windows.Forms.Label();
            this.mail3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mail2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mail1 = new System.Windows.Forms.TextBox();
            this.mail = new System.Windows.Forms.Label();
            this.log = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // msg_log
            // 
            resources.ApplyResources(this.msg_log, "msg_log");
            this.msg_log.Name = "msg_log";
            // 
            // mail3
            // 
            resources.ApplyResources(this.mail3, "mail3");
            this.mail3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mail3.Name = "mail3";
            this.mail3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mail3_PreviewKeyDown);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mail2
            // 
            resources.ApplyResources(this.mail2, "mail2");
            this.mail2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mail2.Name = "mail2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // mail1
            // 
            resources.ApplyResources(this.mail1, "mail1");
            this.mail1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mail1.Name = "mail1";
            // 
            // mail
            // 
            resources.ApplyResources(this.mail, "mail");
            this.mail.Name = "mail";
            // 
            // log
            // 
            resources.ApplyResources(this.log, "log");
            this.log.Name = "log";
            this.log.UseVisualStyleBackColor = true;
            this.log.Click += new System.EventHandler(this.log_Click);
            // 
            // cancel
            // 
            resources.ApplyResources(this.cancel, "cancel");
            this.cancel.Name = "cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // Login
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.log);
            this.Controls.Add(this.mail3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mail2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mail1);
            this.Controls.Add(this.mail);
            this.Controls.Add(this.msg_log);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Login";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Login_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label msg_log;
        private System.Windows.Forms.TextBox mail3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mail2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox mail1;
        private System.Windows.Forms.Label mail;
        private System.Windows.Forms.Button log;
        private System.Windows.Forms.Button cancel;
    }
}

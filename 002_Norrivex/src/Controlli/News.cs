using System.Drawing;
using System.Windows.Forms;
using Norrivex.Classi;

namespace Norrivex.Controlli
{
    public class News : UserControl
    {
        public Label lbData;
        public LinkLabelEsteso linkTitolo;
        public Label lbDescrzione;

        public News()
        {
            this.lbData = new Label();
            this.linkTitolo = new LinkLabelEsteso();
            this.lbDescrzione = new Label();
            this.SuspendLayout();
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Dock = DockStyle.Top;
            this.lbData.ForeColor = Color.Gray;
            this.lbData.Name = "lbData";
            // 
            // linkTitolo
            // 
            this.linkTitolo.AutoSize = true;
            this.linkTitolo.Dock = DockStyle.Top;
            this.linkTitolo.Font = new Font(this.Font, FontStyle.Bold);
            this.linkTitolo.Name = "linkTitolo";
            // 
            // lbDescrzione
            // 
            this.lbDescrzione.Dock = DockStyle.Fill;
            this.lbDescrzione.Name = "lbDescrzione";
            // 
            // News
            // 
            this.Controls.Add(this.lbDescrzione);
            this.Controls.Add(this.linkTitolo);
            this.Controls.Add(this.lbData);
            this.Name = "News";
            this.Size = new Size(300, 60);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

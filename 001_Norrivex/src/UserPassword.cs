/*
 * A modal password check: the caller passes a shared FormReturnValue, an email and the expected
 * password, and the form sets returnValue.value to true only when the typed text matches, then
 * closes. An empty or wrong entry shows a warning or error row by making the form taller, and the
 * next edit shrinks it again. A link sends the stored password by mail to the given address after
 * an online check.
 */
using System;
using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex
{
  public class UserPassword : Form
  {
    // Constants
    const int width = 374; 
    /// <summary>
    /// The message panel is in view only at the taller height; the width stays the same in both
    /// states.
    /// </summary>
    const int height_show = 194;
    const int height_hide = 150;
    // Private
    private bool message;
    private string password;    
    private string email;
    private FormReturnValue returnValue;
    // Controls
    private System.ComponentModel.IContainer components;
    private Label label1;
    private TextBox txtPassword;
    private PictureBox pictureMsg;
    private Panel panel;
    private Label lblMessage;
    private Button2State btnConfirm;
    private ToolTip toolTip1;
    private LinkLabel linkSendMe;
    
    public UserPassword(FormReturnValue returnValue, string email, string password)
    {
      InitializeComponent();
      this.email = email;      
      this.password = password;
      this.returnValue = returnValue;
      // Must run after InitializeComponent, which creates btnConfirm.
      InitializeOther();
    }

    private void InitializeOther()
    {
      btnConfirm.SetImages(Resources.confirm, Resources.confirm_SEL);
      HideMessage();      
    }

    private void ShowErrorMessage(string text)
    {
      pictureMsg.Image = Resources.error_icon;
      lblMessage.Text = text;
      Size = new System.Drawing.Size(width, height_show);
      message = true;
    }

    private void ShowWarningMessage(string text)
    {      
      pictureMsg.Image = Resources.warning48;
      lblMessage.Text = text;
      Size = new System.Drawing.Size(width, height_show);
      message = true;
    }

    private void HideMessage()
    {
      Size = new System.Drawing.Size(width, height_hide);
      message = false;
    }

    private void txtPassword_TextChanged(object sender, EventArgs e)
    {
      if (message) {
        HideMessage();
      }
    }

    private void btnConfirm_Click(object sender, EventArgs e)
    {
      // The empty case is tested first, so an empty box gives the warning rather than the
      // wrong-password error.
      if (txtPassword.Text.Equals(string.Empty)) {
        ShowWarningMessage(Resources.psw_empty);
        return;
      }
      if (!txtPassword.Text.Equals(password)) {
        ShowErrorMessage(Resources.psw_error);
        return;
      }
      // The only success signal the caller gets; closing any other way leaves the value as the
      // caller set it.
      returnValue.value = true;
      Close();
    }

    private void UserPassword_FormClosing(object sender, FormClosingEventArgs e)
    {
      Dispose();
    }

    private void txtPassword_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      switch (e.KeyCode) {
        case Keys.Enter:
          // Enter runs the same validation as a click; the handler ignores its null arguments.
          btnConfirm_Click(null, null);
          break;
      }
    }

    private void linkSendMe_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // The wait cursor is restored on both the early return and the normal path.
      if (!DataLayer.IsOnlineConnected()) {
        MessageBox.Show(Resources.imposs_online, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        Cursor = Cursors.Default;
        return;
      }
      // Added to both result boxes so the user sees which address was used.
      string destMessage = Environment.NewLine + Resources.destMailAddress + " " + email;
      clsMailer mailer = new clsMailer(email, "support@vendor.example",
                                       Resources.subject, Resources.corpoMail + " " + password);
      if (!mailer.SendEmail()) {
        MessageBox.Show(Resources.errorMail + destMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else {
        MessageBox.Show(Resources.okMail + destMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      Cursor = Cursors.Default;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPassword));
      label1 = new Label();
      txtPassword = new TextBox();
      pictureMsg = new PictureBox();
      panel = new Panel();
      lblMessage = new Label();
      toolTip1 = new ToolTip(components);
      btnConfirm = new Button2State();
      linkSendMe = new LinkLabel();
      ((System.ComponentModel.ISupportInitialize)pictureMsg).BeginInit();
      panel.SuspendLayout();
      SuspendLayout();
      // label1
      resources.ApplyResources(label1, "label1");
      label1.Name = "label1";
      toolTip1.SetToolTip(label1, resources.GetString("label1.ToolTip"));
      // txtPassword
      resources.ApplyResources(txtPassword, "txtPassword");
      txtPassword.BorderStyle = BorderStyle.FixedSingle;
      txtPassword.CharacterCasing = CharacterCasing.Lower;
      txtPassword.Name = "txtPassword";
      toolTip1.SetToolTip(txtPassword, resources.GetString("txtPassword.ToolTip"));
      txtPassword.TextChanged += new EventHandler(txtPassword_TextChanged);
      txtPassword.PreviewKeyDown += new PreviewKeyDownEventHandler(txtPassword_PreviewKeyDown);
      // pictureMsg
      resources.ApplyResources(pictureMsg, "pictureMsg");
      pictureMsg.Image = Resources.error_icon;
      pictureMsg.Name = "pictureMsg";
      pictureMsg.TabStop = false;
      toolTip1.SetToolTip(pictureMsg, resources.GetString("pictureMsg.ToolTip"));
      // panel
      resources.ApplyResources(panel, "panel");
      panel.Controls.Add(lblMessage);
      panel.Controls.Add(pictureMsg);
      panel.Name = "panel";
      toolTip1.SetToolTip(panel, resources.GetString("panel.ToolTip"));
      // lblMessage
      resources.ApplyResources(lblMessage, "lblMessage");
      lblMessage.ForeColor = System.Drawing.Color.Red;
      lblMessage.Name = "lblMessage";
      toolTip1.SetToolTip(lblMessage, resources.GetString("lblMessage.ToolTip"));
      // btnConfirm
      resources.ApplyResources(btnConfirm, "btnConfirm");
      btnConfirm.Cursor = Cursors.Hand;
      btnConfirm.FlatAppearance.BorderSize = 0;
      btnConfirm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
      btnConfirm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
      btnConfirm.Image = Resources.confirm;
      btnConfirm.Name = "btnConfirm";
      toolTip1.SetToolTip(btnConfirm, resources.GetString("btnConfirm.ToolTip"));
      btnConfirm.UseVisualStyleBackColor = true;
      btnConfirm.Click += new EventHandler(btnConfirm_Click);
      // linkSendMe
      resources.ApplyResources(linkSendMe, "linkSendMe");
      linkSendMe.Name = "linkSendMe";
      linkSendMe.TabStop = true;
      toolTip1.SetToolTip(linkSendMe, resources.GetString("linkSendMe.ToolTip"));
      linkSendMe.LinkClicked += new LinkLabelLinkClickedEventHandler(linkSendMe_LinkClicked);
      // UserPassword
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = System.Drawing.SystemColors.InactiveCaption;
      Controls.Add(linkSendMe);
      Controls.Add(btnConfirm);
      Controls.Add(panel);
      Controls.Add(txtPassword);
      Controls.Add(label1);
      FormBorderStyle = FormBorderStyle.Fixed3D;
      MaximizeBox = false;
      Name = "UserPassword";
      ShowIcon = false;
      toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
      FormClosing += new FormClosingEventHandler(UserPassword_FormClosing);
      ((System.ComponentModel.ISupportInitialize)pictureMsg).EndInit();
      panel.ResumeLayout(false);
      panel.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}

/*
 * A link label that starts NavigateUrl through Process.Start when clicked. If no URL is set, it
 * raises the normal Click handling instead.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace Norrivex.Classi
{
    public class LinkLabelEsteso : LinkLabel
    {
        private String navigateUrl;

        public String NavigateUrl
        {
            set { navigateUrl = value; }
            get { return navigateUrl; }
        }

        protected override void OnClick(EventArgs e)
        {
            // When a URL is set, base.OnClick is skipped, so Click subscribers are not notified.
            if (!String.IsNullOrEmpty(NavigateUrl))
            {
                Process.Start(NavigateUrl);
            }
            else
                base.OnClick(e);
        }
      
    }
}

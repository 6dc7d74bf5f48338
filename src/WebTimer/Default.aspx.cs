/*
 * Shows, on each load, the tick count of the TimerIncapsulation kept in application state.
 */
namespace Welderel.Examples.WebTimer
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	public class Default : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Label count;

		private void Page_Load(object sender, System.EventArgs e)
		{
			// The as cast gives null if the key is absent or holds another type; the label then
			// keeps its text.
			TimerIncapsulation tmr = Application[TimerIncapsulation.ApplicationKey] as TimerIncapsulation;
			if(null != tmr)
				count.Text = "Count: " + tmr.Count.ToString();
		}

		protected override void OnInit(EventArgs e)
		{
			this.InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
			this.Load += new EventHandler(this.Page_Load);
		}

		protected System.Web.UI.WebControls.Label Label1;
	}
}

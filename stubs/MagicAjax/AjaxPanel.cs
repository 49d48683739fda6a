// Stand-in for MagicAjax's AjaxPanel, which no package registry serves: a Panel that renders each
// child control inside <span id="<child ClientID>$ajaxdest">, the element the pages' scripts look
// up. It makes no partial postbacks; the page posts back in full.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MagicAjax.UI.Controls
{
	public class AjaxPanel : Panel
	{
		protected override void RenderChildren(HtmlTextWriter writer)
		{
			foreach (Control child in this.Controls)
			{
				if (!(child is LiteralControl))
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Id, child.ClientID + "$ajaxdest");
					writer.RenderBeginTag(HtmlTextWriterTag.Span);
				}
				child.RenderControl(writer);
				if (!(child is LiteralControl))
					writer.RenderEndTag();
			}
		}
	}
}

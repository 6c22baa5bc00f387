using System;
using Csla;
using MicroFour.StrataFrame.UI.Windows.Forms;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Security;
namespace RENRITIA.Library
{
#pragma warning disable 1591
	public partial class EntityProgram
    {
	
	}
#pragma warning restore 1591

}

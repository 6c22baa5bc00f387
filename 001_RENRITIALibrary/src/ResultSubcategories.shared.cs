using System;
using Csla;
using Csla.Validation;
using MicroFour.StrataFrame;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.UI.Windows.Forms;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Security;
namespace RENRITIA.Library
{
#pragma warning disable 1591
	[Serializable()]
	public partial class ResultSubcategories
    {
	
	}
#pragma warning restore 1591

}

/*
 * Gives the frmIBTcs form one static AuditTrail instance, created when the type is first used and
 * shared by every instance and caller.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using MelvinixDataLib;
using MelvinixTasks;
using System.Data.Linq;
using System.Windows.Forms;

using MelvinixFAC;

namespace NorvoNor
{
	public partial class frmIBTcs : XtraForm
	{
		public static AuditTrail Logging = new AuditTrail();
	}
}

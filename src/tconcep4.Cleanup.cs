using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the description of the "L" entry whose number equals E332CanNro, returning
		/// "*****" when cursor 62 yields no such row.
		/// </summary>
		protected string GetAcuDescL( short E332CanNro )
		{
			X3AcuDesc = "*****";
			nX3AcuDesc = false;
			Gx_first = true;
			/* Using cursor T000T70 */
			pr_default.execute(62, new Object[] {nE332CanNro, E332CanNro});
			// Status 101 marks the end of the cursor's rows, so an empty result leaves the "*****"
			// default in place.
			while ( (pr_default.getStatus(62) != 101) )
			{
				// The row is tested again here, so a returned row with another type or number is
				// skipped and the loop reads on.
				if ( StringUtil.StrCmp(T000T70_A1AcuTipo[0], "L") == 0 && T000T70_A2AcuId[0] == E332CanNro )
				{
					X3AcuDesc = T000T70_A3AcuDesc[0];
					nX3AcuDesc = false;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(62);
			}
			// Closing here covers both the early break and the exhausted cursor.
			pr_default.close(62);
			return X3AcuDesc ;
		}

		/// <summary>
		/// Same lookup as GetAcuDescL, but for "H" entries, on cursor 63.
		/// </summary>
		protected string GetAcuDescH( short E332CanNro )
		{
			X3AcuDesc = "*****";
			nX3AcuDesc = false;
			Gx_first = true;
			/* Using cursor T000T71 */
			pr_default.execute(63, new Object[] {nE332CanNro, E332CanNro});
			while ( (pr_default.getStatus(63) != 101) )
			{
				if ( StringUtil.StrCmp(T000T71_A1AcuTipo[0], "H") == 0 && T000T71_A2AcuId[0] == E332CanNro )
				{
					X3AcuDesc = T000T71_A3AcuDesc[0];
					nX3AcuDesc = false;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.readNext(63);
			}
			pr_default.close(63);
			return X3AcuDesc ;
		}

		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when this page is the main object.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(57);
			pr_default.close(58);
			pr_default.close(56);
			pr_default.close(6);
		}

	}

}

#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace WindowsFormsApplication2
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmEvaluador());
		}
	}
}

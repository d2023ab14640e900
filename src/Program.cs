using System;
using System.Windows.Forms;

namespace Sample_S245
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain());
		}
	}
}

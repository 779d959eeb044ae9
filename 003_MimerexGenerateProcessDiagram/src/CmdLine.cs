/*
 * Registers five command-line parameter names with the base parser and exposes them through an
 * indexer keyed by CmdParam rather than raw integers.
 */
namespace Mimerex.GenerateProcessDiagram
{
	class CmdLine : Mimerex.CmdLine
	{
		public CmdLine()
		{
			AddParam("db", (int) CmdParam.db);
			AddParam("server", (int) CmdParam.server);
			AddParam("conn", (int) CmdParam.conn);
			AddParam("process", (int) CmdParam.process);
			AddParam("processName", (int) CmdParam.processName);
		}

		/// <summary>
		/// Hides the base integer indexer; the enum-to-int cast matches the ids given to AddParam,
		/// so each name and enum value reach the same entry.
		/// </summary>
		new public Mimerex.CmdLine.CmdLineParameter this[CmdParam cmdParam]
		{
			get { return base[(int) cmdParam]; }
		}
	}
}

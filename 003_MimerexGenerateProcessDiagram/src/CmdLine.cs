namespace Mimerex.GenerateProcessDiagram
{
	class CmdLine : Mimerex.CmdLine
	{
		public CmdLine()
		{
			// Each index must equal its CmdParam value, since the indexer casts directly.
			AddParam("db", 0);
			AddParam("server", 1);
			AddParam("conn", 2);
			AddParam("process", 3);
			AddParam("processName", 4);
		}

		new public Mimerex.CmdLine.CmdLineParameter this[CmdParam cmdParam]
		{
			get { return base[(int) cmdParam]; }
		}
	}
}

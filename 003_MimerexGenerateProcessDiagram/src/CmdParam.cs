namespace Mimerex.GenerateProcessDiagram
{
	/// <summary>
	/// Explicit values fix each name's number whatever the member order.
	/// </summary>
	enum CmdParam
	{
		db = 0,
		server = 1,
		conn = 2,
		process = 3,
		processName = 4
	}
}

namespace Mimerex.GenerateProcessDiagram
{
	/// <summary>
	/// Ticket state behaviours, numbered as the TicketStateBehavior rows of the database.
	/// </summary>
	enum StateBehavior
	{
		New = 1,
		Closed = 3,
		ClosedAndReleased = 4
	}
}

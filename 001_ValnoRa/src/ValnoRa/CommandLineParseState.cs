/*
 * Four states with implicit values 0 to 3; Begin is the zero default.
 */
namespace ValnoRa {
	internal enum CommandLineParseState
	{
		Begin,
		ConnectionString,
		Function,
		Locale
	}
}

// Stand-in for the ASCOM platform's focuser interface, with the members the focuser driver
// (004_ASCOM ASCOM.RALRIVIK_Foc_20.Focuser) implements.
using System.Collections;

namespace ASCOM.DeviceInterface
{
	public interface IFocuserV2
	{
		bool Connected { get; set; }
		string Description { get; }
		string DriverInfo { get; }
		string DriverVersion { get; }
		short InterfaceVersion { get; }
		string Name { get; }
		ArrayList SupportedActions { get; }
		string Action(string actionName, string actionParameters);
		void CommandBlind(string command, bool raw);
		bool CommandBool(string command, bool raw);
		string CommandString(string command, bool raw);
		void Dispose();
		void SetupDialog();

		bool Absolute { get; }
		void Halt();
		bool IsMoving { get; }
		bool Link { get; set; }
		int MaxIncrement { get; }
		int MaxStep { get; }
		void Move(int value);
		int Position { get; }
		double StepSize { get; }
		bool TempComp { get; set; }
		bool TempCompAvailable { get; }
		double Temperature { get; }
	}
}

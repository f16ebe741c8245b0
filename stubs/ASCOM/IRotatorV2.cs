// Stand-in for the ASCOM platform's rotator interface, with the members the rotator driver
// (004_ASCOM ASCOM.RALRIVIK_Rot_21.Rotator) implements.
using System.Collections;

namespace ASCOM.DeviceInterface
{
	public interface IRotatorV2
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

		bool CanReverse { get; }
		void Halt();
		bool IsMoving { get; }
		void Move(float position);
		void MoveAbsolute(float position);
		float Position { get; }
		bool Reverse { get; set; }
		float StepSize { get; }
		float TargetPosition { get; }
	}
}

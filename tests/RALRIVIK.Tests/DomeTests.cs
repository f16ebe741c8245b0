/*
 * Connects the dome form to a driver whose Slewing read always throws, turns on dome following,
 * and checks that the failure is recorded in LastError and that the form drops its dome reference.
 * Private members are reached through reflection.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TalviRen.ComWrappers.ASCOM;
using Xunit;

namespace RALRIVIK.Tests
{
	/// <summary>A dome driver whose link to its dome is lost: every call but Connected fails.</summary>
	[ProgId("RALRIVIK.Tests.LostLink.Dome")]
	public class LostLinkDome
	{
		/// <summary>
		/// A plain auto-property, so connecting succeeds and only the later Slewing read fails.
		/// </summary>
		public bool Connected { get; set; }
		public bool Slewing { get { throw new InvalidOperationException("Dome link lost"); } }
	}

	public class DomeTests
	{
		/// <summary>
		/// Reads a private instance field by name. A wrong name makes GetField return null, and the
		/// GetValue call then throws.
		/// </summary>
		static T Field<T>(DomeControlForm form, string name)
		{
			return (T)typeof(DomeControlForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		static DomeControlForm Connect(string driverId)
		{
			var form = new DomeControlForm();
			form.DriverId = driverId;
			// Runs the private click handler directly with a null sender, as a button press would.
			typeof(DomeControlForm).GetMethod("ButtonConnect_Click", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(form, new object[] { null, EventArgs.Empty });
			Field<CheckBox>(form, "checkBoxDomeFollowsMount").Checked = true;
			return form;
		}

		[Fact]
		public void DriverErrorWhileFollowingIsRecordedAndDropsTheDome()
		{
			using (var form = Connect("RALRIVIK.Tests.LostLink.Dome"))
			{
				// Checked first, because the IsSlavedAndMoving read below is what drops the dome.
				Assert.NotNull(Field<IAscomDome>(form, "_dome"));
				Assert.False(form.IsSlavedAndMoving);
				Assert.Equal("Dome link lost", form.LastError.Message);
				Assert.Null(Field<IAscomDome>(form, "_dome"));
			}
		}
	}
}

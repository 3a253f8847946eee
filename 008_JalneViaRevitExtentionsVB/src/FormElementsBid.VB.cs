/*
 * Declares a class with no state that only groups three nested enumerations, for exit codes,
 * modification modes and work modes, each starting at zero.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using JalneVia.Geometry;
using JalneVia.Common;
using JalneVia.ElementUtils;
using JalneVia.ElementExtentions;
using JalneVia.Revit.Extentions;
using JalneVia.Revit.Extentions.VB;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
namespace JalneVia.Revit.Extentions.VB {
	internal class FormElementsBid {
		public FormElementsBid() {
		}
		/// <summary>
		/// Only AdjustView is numbered explicitly; each later member counts up by one, so
		/// PickElement is 2 and ExplodeWall is 26, and inserting a member shifts every value after
		/// it.
		/// </summary>
		internal enum ExitCodes {
			None = 0,
			AdjustView = 1,
			PickElement,
			Configuration,
			AnalyseAreas,
			ChooseCategory,
			Changed,
			AnalyseQuantities,
			ConfigureGrouping,
			InsertComponents,
			RoomNumbering,
			SpaceNumbering,
			SetAreaName,
			SetAreaNumber,
			BackToEnergy,
			CalculateThermalLossParameters,
			Loading,
			ReplaceWindowWithWindow,
			ReplaceCurtWallWithWindow,
			ReplaceDoorWithDoor,
			ModifyWindowAssembly,
			ModifyDoorAssembly,
			AddWindowToCurtainWall,
			ResizeAssemblyByWindow,
			ResizeWindowByAssembly,
			DataInit,
			ExplodeWall
		}
		private enum ModificationModes {
			None = 0,
			ChangeValues,
			ChangeMaterial,
			ChangeFamilyType,
			ChangeEnergyGroup
		}
		public enum WorkMode {
			Normal = 0,
			FromAnalyseEnergy,
			ModifyEnergy
		}
	}
}

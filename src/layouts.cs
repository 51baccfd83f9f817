/*
 * Holds static data tables of byte offsets and values: each Layout pairs a reference width and
 * height with an array of LayoutElements, and each element gives an absolute offset, a boxed
 * value, a flag and an axis marking. Four full tables (Classic, Condensed, Compact, Fullscreen)
 * give values for the same 75 offsets in the same order, and each has a companion Size. The
 * smaller tables list a few of those offsets, or a short run just past them, with other values.
 * Every field is a mutable static shared by all readers, and the tables contain data only, with no
 * logic of their own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ResChangerBve2 {
	/// <summary>
	/// Static fields are initialized in declaration order before the class is first used. None is
	/// readonly, so assigning to a table field, or to a slot of one of its arrays, changes it for
	/// every later reader.
	/// </summary>
	internal static class Layouts {
		/// <summary>
		/// One patch entry. In these tables the boxed type follows the flag: every entry with
		/// ConvertToTwips true boxes a short, and every entry with it false boxes a float or a byte
		/// array. Readers must test the runtime type before unboxing, because unboxing to the wrong
		/// type throws InvalidCastException.
		/// </summary>
		internal struct LayoutElement {
			/// <summary>
			/// Absolute byte position. Short entries that follow one another sit 2 apart, the size
			/// of a short (150722 and 150724). The floats at 11916 and 11920 sit 4 apart, the size
			/// of a float, so neighbouring entries in one table never overlap.
			/// </summary>
			internal long Offset;
			/// <summary>
			/// For byte-array entries every copy of the struct refers to the same array, so writing
			/// into that array through any copy changes the static table.
			/// </summary>
			internal object Value;
			/// <summary>
			/// True on each short-valued entry, and false on each float or byte-array entry, in
			/// every table below.
			/// </summary>
			internal bool ConvertToTwips;
			/// <summary>
			/// Defaults to None on a zero-initialized struct, because None is 0.
			/// </summary>
			internal Adjustment Adjust;
			/// <summary>
			/// The argument order is offset, flag, value, axis, which is not the field order above.
			/// Any value type fits the object parameter, so an uncast literal such as 400 would box
			/// an int rather than a short; that is why every initializer casts with (short).
			/// </summary>
			internal LayoutElement(long Offset, bool ConvertToTwips, object Value, Adjustment Adjust) {
				this.Offset = Offset;
				this.ConvertToTwips = ConvertToTwips;
				this.Value = Value;
				this.Adjust = Adjust;
			}
		}
		/// <summary>
		/// A set of entries tied to a reference resolution. Copying this struct copies the Elements
		/// reference, not the array, so all copies share the same static entries.
		/// </summary>
		internal struct Layout {
			/// <summary>
			/// 640 or 800 in the tables below, and 0 in HiddenStop and HiddenShake.
			/// </summary>
			internal int ReferenceWidth;
			/// <summary>
			/// 480 when the width is 640 and 600 when it is 800, and 0 in HiddenStop and
			/// HiddenShake.
			/// </summary>
			internal int ReferenceHeight;
			/// <summary>
			/// Null on a default Layout; each table below supplies a non-empty array.
			/// </summary>
			internal LayoutElement[] Elements;
			internal Layout(int ReferenceWidth, int ReferenceHeight, LayoutElement[] Elements) {
				this.ReferenceWidth = ReferenceWidth;
				this.ReferenceHeight = ReferenceHeight;
				this.Elements = Elements;
			}
		}
		/// <summary>
		/// Axis marker carried by each entry. The enum has three plain values with no Flags
		/// attribute, so combining Horizontal and Vertical gives 3, which has no named member.
		/// </summary>
		internal enum Adjustment {
			None = 0,
			Horizontal = 1,
			Vertical = 2
		}
		/// <summary>
		/// Holds 222343, the offset of a short entry found in all four full tables. Its value there
		/// is 240 (Classic), 360 (Condensed), 575 (Compact) and 480 (Fullscreen), always marked
		/// Vertical. This is an int while element offsets are long, so an equality test widens it
		/// implicitly and needs no cast.
		/// </summary>
		internal static int ViewHeightOffset = 222343;
		/// <summary>
		/// A 640 by 480 table of 75 entries, the same offsets the other three full tables list in
		/// the same order. The floats at 11916 and 11920 equal the reference width and height, 640
		/// and 480. The float at 29860 is 440, 40 below the height, just as Condensed has 560 at
		/// that offset, 40 below 600.
		/// </summary>
		internal static Layout ClassicLayout = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(11916L, false, 640.0f, Adjustment.Horizontal),
			new LayoutElement(11920L, false, 480.0f, Adjustment.Horizontal),
			new LayoutElement(29860L, false, 440.0f, Adjustment.Vertical),
			new LayoutElement(150722L, true, (short)624, Adjustment.Horizontal),
			new LayoutElement(150724L, true, (short)0, Adjustment.None),
			new LayoutElement(154708L, true, (short)38, Adjustment.None),
			new LayoutElement(154710L, true, (short)461, Adjustment.Vertical),
			new LayoutElement(156082L, true, (short)38, Adjustment.None),
			new LayoutElement(156084L, true, (short)443, Adjustment.Vertical),
			new LayoutElement(161205L, true, (short)56, Adjustment.None),
			new LayoutElement(161207L, true, (short)443, Adjustment.Vertical),
			new LayoutElement(161209L, true, (short)400, Adjustment.Horizontal),
			new LayoutElement(161260L, true, (short)536, Adjustment.Horizontal),
			new LayoutElement(161262L, true, (short)120, Adjustment.None),
			new LayoutElement(162010L, true, (short)528, Adjustment.Horizontal),
			new LayoutElement(162012L, true, (short)184, Adjustment.None),
			new LayoutElement(162053L, true, (short)0, Adjustment.None),
			new LayoutElement(162055L, true, (short)440, Adjustment.Vertical),
			new LayoutElement(162446L, true, (short)528, Adjustment.Horizontal),
			new LayoutElement(162448L, true, (short)216, Adjustment.None),
			new LayoutElement(164805L, true, (short)56, Adjustment.None),
			new LayoutElement(164807L, true, (short)461, Adjustment.Vertical),
			new LayoutElement(164809L, true, (short)400, Adjustment.Horizontal),
			new LayoutElement(167708L, true, (short)572, Adjustment.Horizontal),
			new LayoutElement(167710L, true, (short)16, Adjustment.None),
			new LayoutElement(222095L, true, (short)584, Adjustment.Horizontal),
			new LayoutElement(222097L, true, (short)98, Adjustment.None),
			new LayoutElement(222226L, true, (short)496, Adjustment.Horizontal),
			new LayoutElement(222228L, true, (short)16, Adjustment.None),
			new LayoutElement(222341L, true, (short)480, Adjustment.Horizontal),
			new LayoutElement(222343L, true, (short)240, Adjustment.Vertical),
			new LayoutElement(222413L, true, (short)480, Adjustment.Horizontal),
			new LayoutElement(222415L, true, (short)466, Adjustment.Vertical),
			new LayoutElement(222417L, true, (short)160, Adjustment.None),
			new LayoutElement(222483L, true, (short)557, Adjustment.Horizontal),
			new LayoutElement(222485L, true, (short)160, Adjustment.None),
			new LayoutElement(222565L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(222567L, true, (short)440, Adjustment.Vertical),
			new LayoutElement(222645L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(222647L, true, (short)424, Adjustment.Vertical),
			new LayoutElement(222725L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(222727L, true, (short)408, Adjustment.Vertical),
			new LayoutElement(222803L, true, (short)556, Adjustment.Horizontal),
			new LayoutElement(222805L, true, (short)190, Adjustment.None),
			new LayoutElement(222871L, true, (short)556, Adjustment.Horizontal),
			new LayoutElement(222873L, true, (short)222, Adjustment.None),
			new LayoutElement(222942L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(222944L, true, (short)392, Adjustment.Vertical),
			new LayoutElement(223022L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(223024L, true, (short)376, Adjustment.Vertical),
			new LayoutElement(223102L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(223104L, true, (short)312, Adjustment.Vertical),
			new LayoutElement(223182L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(223184L, true, (short)296, Adjustment.Vertical),
			new LayoutElement(223257L, true, (short)557, Adjustment.Horizontal),
			new LayoutElement(223259L, true, (short)259, Adjustment.Vertical),
			new LayoutElement(223339L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(223341L, true, (short)360, Adjustment.Vertical),
			new LayoutElement(223419L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(223421L, true, (short)344, Adjustment.Vertical),
			new LayoutElement(223494L, true, (short)601, Adjustment.Horizontal),
			new LayoutElement(223496L, true, (short)259, Adjustment.Vertical),
			new LayoutElement(223569L, true, (short)509, Adjustment.Horizontal),
			new LayoutElement(223571L, true, (short)259, Adjustment.Vertical),
			new LayoutElement(223649L, true, (short)512, Adjustment.Horizontal),
			new LayoutElement(223651L, true, (short)328, Adjustment.Vertical),
			new LayoutElement(223718L, true, (short)0, Adjustment.None),
			new LayoutElement(223720L, true, (short)440, Adjustment.Vertical),
			new LayoutElement(223722L, true, (short)480, Adjustment.Horizontal),
			new LayoutElement(223771L, true, (short)496, Adjustment.Horizontal),
			new LayoutElement(223773L, true, (short)256, Adjustment.Vertical),
			new LayoutElement(223820L, true, (short)544, Adjustment.Horizontal),
			new LayoutElement(223822L, true, (short)256, Adjustment.Vertical),
			new LayoutElement(223871L, true, (short)584, Adjustment.Horizontal),
			new LayoutElement(223873L, true, (short)256, Adjustment.Vertical)
		});
		/// <summary>
		/// Ratio 480/200 = 2.4. The other cab sizes stay close to it: 800/333 ≈ 2.402 and 640/267 ≈
		/// 2.397.
		/// </summary>
		internal static Size ClassicLayoutCabSize = new Size(480, 200);
		/// <summary>
		/// The 800 by 600 counterpart of the Classic table. Several entries change marking as well
		/// as value: 161209 keeps 400 but goes from Horizontal to None, and 150724 goes from 0 None
		/// to 360 Vertical. 222417 is 160 None here, as in all four full tables.
		/// </summary>
		internal static Layout CondensedLayout = new Layout(800, 600, new LayoutElement[] {
			new LayoutElement(11916L, false, 800.0f, Adjustment.Horizontal),
			new LayoutElement(11920L, false, 600.0f, Adjustment.Horizontal),
			new LayoutElement(29860L, false, 560.0f, Adjustment.Vertical),
			new LayoutElement(150722L, true, (short)784, Adjustment.Horizontal),
			new LayoutElement(150724L, true, (short)360, Adjustment.Vertical),
			new LayoutElement(154708L, true, (short)38, Adjustment.None),
			new LayoutElement(154710L, true, (short)581, Adjustment.Vertical),
			new LayoutElement(156082L, true, (short)38, Adjustment.None),
			new LayoutElement(156084L, true, (short)563, Adjustment.Vertical),
			new LayoutElement(161205L, true, (short)56, Adjustment.None),
			new LayoutElement(161207L, true, (short)563, Adjustment.Vertical),
			new LayoutElement(161209L, true, (short)400, Adjustment.None),
			new LayoutElement(161260L, true, (short)732, Adjustment.Horizontal),
			new LayoutElement(161262L, true, (short)488, Adjustment.Vertical),
			new LayoutElement(162010L, true, (short)652, Adjustment.Horizontal),
			new LayoutElement(162012L, true, (short)462, Adjustment.Vertical),
			new LayoutElement(162053L, true, (short)0, Adjustment.None),
			new LayoutElement(162055L, true, (short)560, Adjustment.Vertical),
			new LayoutElement(162446L, true, (short)652, Adjustment.Horizontal),
			new LayoutElement(162448L, true, (short)494, Adjustment.Vertical),
			new LayoutElement(164805L, true, (short)56, Adjustment.None),
			new LayoutElement(164807L, true, (short)581, Adjustment.Vertical),
			new LayoutElement(164809L, true, (short)400, Adjustment.None),
			new LayoutElement(167708L, true, (short)728, Adjustment.Horizontal),
			new LayoutElement(167710L, true, (short)376, Adjustment.Vertical),
			new LayoutElement(222095L, true, (short)740, Adjustment.Horizontal),
			new LayoutElement(222097L, true, (short)458, Adjustment.Vertical),
			new LayoutElement(222226L, true, (short)652, Adjustment.Horizontal),
			new LayoutElement(222228L, true, (short)376, Adjustment.Vertical),
			new LayoutElement(222341L, true, (short)800, Adjustment.Horizontal),
			new LayoutElement(222343L, true, (short)360, Adjustment.Vertical),
			new LayoutElement(222413L, true, (short)640, Adjustment.Horizontal),
			new LayoutElement(222415L, true, (short)586, Adjustment.Vertical),
			new LayoutElement(222417L, true, (short)160, Adjustment.None),
			new LayoutElement(222483L, true, (short)711, Adjustment.Horizontal),
			new LayoutElement(222485L, true, (short)534, Adjustment.Vertical),
			new LayoutElement(222565L, true, (short)512, Adjustment.None),
			new LayoutElement(222567L, true, (short)560, Adjustment.Vertical),
			new LayoutElement(222645L, true, (short)512, Adjustment.None),
			new LayoutElement(222647L, true, (short)544, Adjustment.Vertical),
			new LayoutElement(222725L, true, (short)512, Adjustment.None),
			new LayoutElement(222727L, true, (short)528, Adjustment.Vertical),
			new LayoutElement(222803L, true, (short)680, Adjustment.Horizontal),
			new LayoutElement(222805L, true, (short)468, Adjustment.Vertical),
			new LayoutElement(222871L, true, (short)680, Adjustment.Horizontal),
			new LayoutElement(222873L, true, (short)500, Adjustment.Vertical),
			new LayoutElement(222942L, true, (short)512, Adjustment.None),
			new LayoutElement(222944L, true, (short)512, Adjustment.Vertical),
			new LayoutElement(223022L, true, (short)512, Adjustment.None),
			new LayoutElement(223024L, true, (short)496, Adjustment.Vertical),
			new LayoutElement(223102L, true, (short)512, Adjustment.None),
			new LayoutElement(223104L, true, (short)432, Adjustment.Vertical),
			new LayoutElement(223182L, true, (short)512, Adjustment.None),
			new LayoutElement(223184L, true, (short)416, Adjustment.Vertical),
			new LayoutElement(223257L, true, (short)557, Adjustment.None),
			new LayoutElement(223259L, true, (short)379, Adjustment.Vertical),
			new LayoutElement(223339L, true, (short)512, Adjustment.None),
			new LayoutElement(223341L, true, (short)480, Adjustment.Vertical),
			new LayoutElement(223419L, true, (short)512, Adjustment.None),
			new LayoutElement(223421L, true, (short)464, Adjustment.Vertical),
			new LayoutElement(223494L, true, (short)601, Adjustment.None),
			new LayoutElement(223496L, true, (short)379, Adjustment.Vertical),
			new LayoutElement(223569L, true, (short)509, Adjustment.None),
			new LayoutElement(223571L, true, (short)379, Adjustment.Vertical),
			new LayoutElement(223649L, true, (short)512, Adjustment.None),
			new LayoutElement(223651L, true, (short)448, Adjustment.Vertical),
			new LayoutElement(223718L, true, (short)0, Adjustment.None),
			new LayoutElement(223720L, true, (short)560, Adjustment.Vertical),
			new LayoutElement(223722L, true, (short)480, Adjustment.None),
			new LayoutElement(223771L, true, (short)496, Adjustment.None),
			new LayoutElement(223773L, true, (short)376, Adjustment.Vertical),
			new LayoutElement(223820L, true, (short)544, Adjustment.None),
			new LayoutElement(223822L, true, (short)376, Adjustment.Vertical),
			new LayoutElement(223871L, true, (short)584, Adjustment.None),
			new LayoutElement(223873L, true, (short)376, Adjustment.Vertical)
		});
		/// <summary>
		/// 28 entries, each at an offset CondensedLayout also lists, with the value moved by a
		/// fixed amount and the marking swapped. Entries marked None in CondensedLayout are 160
		/// higher here and marked Horizontal (161209 goes from 400 to 560, 223871 from 584 to 744).
		/// Entries marked Horizontal there are 636 lower here and marked None (161260 goes from 732
		/// to 96, 222803 from 680 to 44). None of the entries is marked Vertical. 160 is also the
		/// gap between the 800 and 640 reference widths.
		/// </summary>
		internal static Layout CondensedLayoutNoCabFix = new Layout(800, 600, new LayoutElement[] {
			new LayoutElement(161209L, true, (short)560, Adjustment.Horizontal),
			new LayoutElement(161260L, true, (short)96, Adjustment.None),
			new LayoutElement(162010L, true, (short)16, Adjustment.None),
			new LayoutElement(162446L, true, (short)16, Adjustment.None),
			new LayoutElement(164809L, true, (short)560, Adjustment.Horizontal),
			new LayoutElement(167708L, true, (short)92, Adjustment.None),
			new LayoutElement(222095L, true, (short)104, Adjustment.None),
			new LayoutElement(222226L, true, (short)16, Adjustment.None),
			new LayoutElement(222483L, true, (short)75, Adjustment.None),
			new LayoutElement(222565L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(222645L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(222725L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(222803L, true, (short)44, Adjustment.None),
			new LayoutElement(222871L, true, (short)44, Adjustment.None),
			new LayoutElement(222942L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(223022L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(223102L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(223182L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(223257L, true, (short)717, Adjustment.Horizontal),
			new LayoutElement(223339L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(223419L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(223494L, true, (short)761, Adjustment.Horizontal),
			new LayoutElement(223569L, true, (short)669, Adjustment.Horizontal),
			new LayoutElement(223649L, true, (short)672, Adjustment.Horizontal),
			new LayoutElement(223722L, true, (short)640, Adjustment.Horizontal),
			new LayoutElement(223771L, true, (short)656, Adjustment.Horizontal),
			new LayoutElement(223820L, true, (short)704, Adjustment.Horizontal),
			new LayoutElement(223871L, true, (short)744, Adjustment.Horizontal)
		});
		/// <summary>
		/// The same 800 by 333 as CompactLayoutCabSize.
		/// </summary>
		internal static Size CondensedLayoutCabSize = new Size(800, 333);
		/// <summary>
		/// An 800 by 600 table over the same 75 offsets, with most short entries set to 9999; that
		/// value fits in a short because it is below 32767. The float at 29860 is 600, the full
		/// reference height, not 40 below it as in Classic and Condensed. 222343 and 162055 both
		/// hold 575 here.
		/// </summary>
		internal static Layout CompactLayout = new Layout(800, 600, new LayoutElement[] {
			new LayoutElement(11916L, false, 800.0f, Adjustment.Horizontal),
			new LayoutElement(11920L, false, 600.0f, Adjustment.Horizontal),
			new LayoutElement(29860L, false, 600.0f, Adjustment.Vertical),
			new LayoutElement(150722L, true, (short)500, Adjustment.None),
			new LayoutElement(150724L, true, (short)584, Adjustment.Vertical),
			new LayoutElement(154708L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(154710L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(156082L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(156084L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(161205L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(161207L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(161209L, true, (short)400, Adjustment.None),
			new LayoutElement(161260L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(161262L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(162010L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(162012L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(162053L, true, (short)480, Adjustment.None),
			new LayoutElement(162055L, true, (short)575, Adjustment.Vertical),
			new LayoutElement(162446L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(162448L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(164805L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(164807L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(164809L, true, (short)400, Adjustment.None),
			new LayoutElement(167708L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(167710L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222095L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222097L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222226L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222228L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222341L, true, (short)800, Adjustment.Horizontal),
			new LayoutElement(222343L, true, (short)575, Adjustment.Vertical),
			new LayoutElement(222413L, true, (short)516, Adjustment.None),
			new LayoutElement(222415L, true, (short)586, Adjustment.Vertical),
			new LayoutElement(222417L, true, (short)160, Adjustment.None),
			new LayoutElement(222483L, true, (short)608, Adjustment.Horizontal),
			new LayoutElement(222485L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(222565L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222567L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222645L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222647L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222725L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222727L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222803L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222805L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222871L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222873L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222942L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222944L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223022L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223024L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223102L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223104L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223182L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223184L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223257L, true, (short)740, Adjustment.Horizontal),
			new LayoutElement(223259L, true, (short)579, Adjustment.Vertical),
			new LayoutElement(223339L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223341L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223419L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223421L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223494L, true, (short)777, Adjustment.Horizontal),
			new LayoutElement(223496L, true, (short)579, Adjustment.Vertical),
			new LayoutElement(223569L, true, (short)707, Adjustment.Horizontal),
			new LayoutElement(223571L, true, (short)579, Adjustment.Vertical),
			new LayoutElement(223649L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223651L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223718L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223720L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223722L, true, (short)480, Adjustment.None),
			new LayoutElement(223771L, true, (short)694, Adjustment.Horizontal),
			new LayoutElement(223773L, true, (short)576, Adjustment.Vertical),
			new LayoutElement(223820L, true, (short)727, Adjustment.Horizontal),
			new LayoutElement(223822L, true, (short)576, Adjustment.Vertical),
			new LayoutElement(223871L, true, (short)760, Adjustment.Horizontal),
			new LayoutElement(223873L, true, (short)576, Adjustment.Vertical)
		});
		/// <summary>
		/// 14 entries, each at an offset CompactLayout lists. Most give values where CompactLayout
		/// has 9999: 154708 through 164807, and 223718/223720, which become 480 and 575. 222413
		/// goes from 516 to 1013, 223722 from 480 to 534 and 161209 from 400 to 48, while 164809
		/// repeats 400.
		/// </summary>
		internal static Layout CompactLayoutOriginalCabHighResFix = new Layout(800, 600, new LayoutElement[] {
			new LayoutElement(154708L, true, (short)588, Adjustment.None),
			new LayoutElement(154710L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(156082L, true, (short)518, Adjustment.None),
			new LayoutElement(156084L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(161205L, true, (short)536, Adjustment.None),
			new LayoutElement(161207L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(161209L, true, (short)48, Adjustment.None),
			new LayoutElement(164805L, true, (short)606, Adjustment.None),
			new LayoutElement(164807L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(164809L, true, (short)400, Adjustment.None),
			new LayoutElement(222413L, true, (short)1013, Adjustment.None),
			new LayoutElement(223718L, true, (short)480, Adjustment.None),
			new LayoutElement(223720L, true, (short)575, Adjustment.Vertical),
			new LayoutElement(223722L, true, (short)534, Adjustment.None)
		});
		/// <summary>
		/// Three entries, each 480 below CompactLayout's value at the same offset: 150722 goes from
		/// 500 to 20, 162053 from 480 to 0 and 222413 from 516 to 36.
		/// </summary>
		internal static Layout CompactLayoutNoCabLowResFix = new Layout(800, 600, new LayoutElement[] {
			new LayoutElement(150722L, true, (short)20, Adjustment.None),
			new LayoutElement(162053L, true, (short)0, Adjustment.None),
			new LayoutElement(222413L, true, (short)36, Adjustment.None)
		});
		/// <summary>
		/// Matches CompactLayoutOriginalCabHighResFix except in two ways. First, its None entries
		/// at 154708, 156082, 161205, 164805, 222413 and 223718 are each 480 lower (588 to 108,
		/// 1013 to 533, 480 to 0). Second, it adds 150722 at 20 and 162053 at 0, as in the
		/// low-resolution table. Its Vertical entries and 161209, 164809 and 223722 are unchanged.
		/// 222413 differs between the two NoCab tables (533 here, 36 there) because each is 480
		/// below a different base, 1013 or 516.
		/// </summary>
		internal static Layout CompactLayoutNoCabHighResFix = new Layout(800, 600, new LayoutElement[] {
			new LayoutElement(150722L, true, (short)20, Adjustment.None),
			new LayoutElement(154708L, true, (short)108, Adjustment.None),
			new LayoutElement(154710L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(156082L, true, (short)38, Adjustment.None),
			new LayoutElement(156084L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(161205L, true, (short)56, Adjustment.None),
			new LayoutElement(161207L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(161209L, true, (short)48, Adjustment.None),
			new LayoutElement(162053L, true, (short)0, Adjustment.None),
			new LayoutElement(164805L, true, (short)126, Adjustment.None),
			new LayoutElement(164807L, true, (short)580, Adjustment.Vertical),
			new LayoutElement(164809L, true, (short)400, Adjustment.None),
			new LayoutElement(222413L, true, (short)533, Adjustment.None),
			new LayoutElement(223718L, true, (short)0, Adjustment.None),
			new LayoutElement(223720L, true, (short)575, Adjustment.Vertical),
			new LayoutElement(223722L, true, (short)534, Adjustment.None)
		});
		/// <summary>
		/// A single float entry at 29860 with 575, the number CompactLayout holds at 162055 and
		/// 222343, where CompactLayout has 600 at this offset.
		/// </summary>
		internal static Layout CompactLayoutNoCabFixResizedCabFix = new Layout(800, 600, new LayoutElement[] {
			new LayoutElement(29860L, false, 575.0f, Adjustment.Vertical)
		});
		/// <summary>
		/// The same dimensions as CondensedLayoutCabSize.
		/// </summary>
		internal static Size CompactLayoutCabSize = new Size(800, 333);
		/// <summary>
		/// A 640 by 480 table over the same 75 offsets, with 9999 in all but six short entries.
		/// Those six are 161209 and 164809 at 400, 222417 at 160 and 223722 at 480, all None, plus
		/// 222341 and 222343 at 640 and 480, equal to the reference width and height. The float at
		/// 29860 is 480, the full reference height.
		/// </summary>
		internal static Layout FullscreenLayout = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(11916L, false, 640.0f, Adjustment.Horizontal),
			new LayoutElement(11920L, false, 480.0f, Adjustment.Horizontal),
			new LayoutElement(29860L, false, 480.0f, Adjustment.Vertical),
			new LayoutElement(150722L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(150724L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(154708L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(154710L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(156082L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(156084L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(161205L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(161207L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(161209L, true, (short)400, Adjustment.None),
			new LayoutElement(161260L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(161262L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(162010L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(162012L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(162053L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(162055L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(162446L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(162448L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(164805L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(164807L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(164809L, true, (short)400, Adjustment.None),
			new LayoutElement(167708L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(167710L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222095L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222097L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222226L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222228L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222341L, true, (short)640, Adjustment.Horizontal),
			new LayoutElement(222343L, true, (short)480, Adjustment.Vertical),
			new LayoutElement(222413L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222415L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222417L, true, (short)160, Adjustment.None),
			new LayoutElement(222483L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222485L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222565L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222567L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222645L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222647L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222725L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222727L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222803L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222805L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222871L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222873L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222942L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222944L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223022L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223024L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223102L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223104L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223182L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223184L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223257L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223259L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223339L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223341L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223419L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223421L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223494L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223496L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223569L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223571L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223649L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223651L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223718L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223720L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223722L, true, (short)480, Adjustment.None),
			new LayoutElement(223771L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223773L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223820L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223822L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(223871L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(223873L, true, (short)9999, Adjustment.Vertical)
		});
		/// <summary>
		/// Ratio 640/267 ≈ 2.397, close to the 2.4 of ClassicLayoutCabSize.
		/// </summary>
		internal static Size FullscreenLayoutCabSize = new Size(640, 267);
		/// <summary>
		/// Each short-valued Hidden table gives 9999 to Horizontal/Vertical pairs two bytes apart,
		/// at offsets the full tables also list. This one covers 167708/167710 and 222095/222097.
		/// </summary>
		internal static Layout HiddenSignal = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(167708L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(167710L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222095L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222097L, true, (short)9999, Adjustment.Vertical)
		});
		/// <summary>
		/// One pair, 222483/222485. CompactLayout has 608 and 580 at these offsets.
		/// </summary>
		internal static Layout HiddenStation = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(222483L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222485L, true, (short)9999, Adjustment.Vertical)
		});
		/// <summary>
		/// One pair, 222226/222228. CondensedLayoutNoCabFix also lists 222226, with 16.
		/// </summary>
		internal static Layout HiddenMarker = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(222226L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222228L, true, (short)9999, Adjustment.Vertical)
		});
		/// <summary>
		/// One pair, 161260/161262. CondensedLayoutNoCabFix also lists 161260, with 96.
		/// </summary>
		internal static Layout HiddenSpeedLimit = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(161260L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(161262L, true, (short)9999, Adjustment.Vertical)
		});
		/// <summary>
		/// Two pairs, 162010/162012 and 222803/222805. CondensedLayoutNoCabFix also lists 162010
		/// and 222803.
		/// </summary>
		internal static Layout HiddenCurve = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(162010L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(162012L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222803L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222805L, true, (short)9999, Adjustment.Vertical)
		});
		/// <summary>
		/// Two pairs, 162446/162448 and 222871/222873. CondensedLayoutNoCabFix also lists 162446
		/// and 222871.
		/// </summary>
		internal static Layout HiddenPitch = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(162446L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(162448L, true, (short)9999, Adjustment.Vertical),
			new LayoutElement(222871L, true, (short)9999, Adjustment.Horizontal),
			new LayoutElement(222873L, true, (short)9999, Adjustment.Vertical)
		});
		/// <summary>
		/// The reference size is 0 by 0, both entries are marked None, and they carry raw byte
		/// arrays instead of numbers. The first array has 39 bytes and covers 223891 to 223929; the
		/// second has 34 bytes and covers 224026 to 224059. Both start after 223874, the last byte
		/// of the final short entry, at 223873, in the full tables.
		/// </summary>
		internal static Layout HiddenStop = new Layout(0, 0, new LayoutElement[] {
			new LayoutElement(223891L, false, new byte[] {
				0x08, 0x00, 0x44, 0x45, 0x41, 0x44, 0x42, 0x45, 0x41, 0x46, 0x00, 0x17, 0x02, 0xFF, 0xC0, 0x00,
				0x00, 0x03, 0x2F, 0x1C, 0x00, 0x00, 0x04, 0x08, 0x07, 0x00, 0x00, 0x05, 0xF2, 0x1C, 0x00, 0x00,
				0x06, 0x08, 0x07, 0x00, 0x00, 0x07, 0x00
			}, Adjustment.None),
			new LayoutElement(224026L, false, new byte[] {
				0x03, 0x00, 0x53, 0x41, 0x44, 0x00, 0x17, 0x02, 0x00, 0x00, 0x00, 0x00, 0x03, 0x2F, 0x1C, 0x00,
				0x00, 0x04, 0x08, 0x07, 0x00, 0x00, 0x05, 0xE1, 0x1E, 0x00, 0x00, 0x06, 0x08, 0x07, 0x00, 0x00,
				0x07, 0x00
			}, Adjustment.None)
		});
		/// <summary>
		/// The same form as HiddenStop. Its arrays of 37 and 38 bytes cover 223937 to 223973 and
		/// 223981 to 224018. The four array ranges of the two tables therefore interleave without
		/// overlapping, with a 7-byte gap between each range and the next.
		/// </summary>
		internal static Layout HiddenShake = new Layout(0, 0, new LayoutElement[] {
			new LayoutElement(223937L, false, new byte[] {
				0x06, 0x00, 0x46, 0x4F, 0x4F, 0x4C, 0x45, 0x44, 0x00, 0x17, 0x02, 0x00, 0xFF, 0x00, 0x00, 0x03,
				0x2F, 0x1C, 0x00, 0x00, 0x04, 0x08, 0x07, 0x00, 0x00, 0x05, 0xE1, 0x1E, 0x00, 0x00, 0x06, 0x08,
				0x07, 0x00, 0x00, 0x07, 0x00
			}, Adjustment.None),
			new LayoutElement(223981L, false, new byte[] {
				0x07, 0x00, 0x48, 0x49, 0x44, 0x44, 0x44, 0x45, 0x4E, 0x00, 0x17, 0x02, 0xC0, 0xC0, 0xC0, 0x00,
				0x03, 0xE1, 0x1E, 0x00, 0x00, 0x04, 0x08, 0x07, 0x00, 0x00, 0x05, 0xE1, 0x1E, 0x00, 0x00, 0x06,
				0x17, 0x07, 0x00, 0x00, 0x07, 0x00
			}, Adjustment.None)
		});
		/// <summary>
		/// A single Vertical float entry of 9999 at 29860. The full tables hold 440, 560, 600 or
		/// 480 at this offset, and CompactLayoutNoCabFixResizedCabFix holds 575.
		/// </summary>
		internal static Layout HiddenCab = new Layout(640, 480, new LayoutElement[] {
			new LayoutElement(29860L, false, 9999.0f, Adjustment.Vertical)
		});
	}
}

/*
 * Declares only enums, each a fixed list of named constants, grouped by a shared name prefix such
 * as PlotOptionsBubble or PlotOptionsColumn. None of them gives explicit numbers, so each member's
 * value is its position counted from 0. Many types repeat the same list of names, but each type is
 * distinct. Moving a value from one type to another needs a cast, which carries the number and
 * keeps the name only while both lists have the same order. The first member is what default(T)
 * and any unset field hold: Null or Undefined in some types, a real choice such as Left or Minmax
 * in others.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Linear is 0 and Logarithmic is 1. Every ValueMapFunction enum here lists these two names in
    /// this order, so a cast from, say, the Bubble one to this one keeps Logarithmic as
    /// Logarithmic. Reordering only one of them would silently swap the names on such casts.
    /// </summary>
    public enum PlotOptionsBoxplotSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    /// <summary>
    /// The members count up from 0 in declaration order, Minmax = 0 to Firstlast = 4. A cast from
    /// an int outside 0..4 still compiles and gives a value that no member names.
    /// </summary>
    public enum PlotOptionsBoxplotSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    /// <summary>
    /// Instrument is 0 and Speech is 1, so a field of this type that is never assigned reads as
    /// Instrument.
    /// </summary>
    public enum PlotOptionsBoxplotSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsBoxplotSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    /// <summary>
    /// The same two names, in the same order, as the DefaultInstrumentOptionsType enum above, so a
    /// cast between the two keeps the name. If only one of them put Speech first, that cast would
    /// turn Speech into Instrument.
    /// </summary>
    public enum PlotOptionsBoxplotSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// default(T) is Minmax because it is declared first. Callers cannot tell an unset field from
    /// an explicit Minmax.
    /// </summary>
    public enum PlotOptionsBoxplotSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    /// <summary>
    /// There is no Null member here, unlike the Stacking and DashStyle enums, so an unset value
    /// falls on Minmax.
    /// </summary>
    public enum PlotOptionsBoxplotSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    /// <summary>
    /// A switch over Instrument and Speech covers 0 and 1 only. A value cast from any other int,
    /// such as 2, matches neither arm and falls to the default branch, or to nothing if there is
    /// none.
    /// </summary>
    public enum PlotOptionsBoxplotSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Null is declared first, so it is 0, and it is the value of
    /// default(PlotOptionsBoxplotStacking) and of a field that was never set. Normal is 1, Overlap
    /// 2, Percent 3 and Stream 4.
    /// </summary>
    public enum PlotOptionsBoxplotStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }

    /// <summary>
    /// Twelve members, from Null = 0 to LongDashDotDot = 11. Dash is the eighth name, so it is 7.
    /// ToString() returns the name exactly as written, for example "ShortDashDotDot" with its
    /// capitals.
    /// </summary>
    public enum PlotOptionsBoxplotZonesDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Undefined holds the 0 slot here, where the Cursor and DashStyle enums put Null. A check for
    /// the unset value must therefore compare with Undefined for this type. Add is 1, Multiply 2
    /// and Darken 3.
    /// </summary>
    public enum PlotOptionsBubbleBoostBlending
    {
        Undefined,
        /// <summary>
        /// The enum has no [Flags], yet the numbers still combine under |: Add | Multiply is 1 | 2
        /// = 3, which is equal to Darken.
        /// </summary>
        Add,
        Multiply,
        Darken
    }

    /// <summary>
    /// Null is 0, Default 1, None 2, Help 3, Pointer 4 and Crosshair 5. The member named None is 2,
    /// not 0, so a test such as value == 0 or value == default matches Null and never None.
    /// </summary>
    public enum PlotOptionsBubbleCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsBubbleDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// No placeholder member comes first, so Left is 0 and is the default; Center is 1 and Right is
    /// 2.
    /// </summary>
    public enum PlotOptionsBubbleDataLabelsAlign
    {
        Left,
        Center,
        Right
    }

    /// <summary>
    /// Justify is 0 and the default; Allow is 1.
    /// </summary>
    public enum PlotOptionsBubbleDataLabelsOverflow
    {
        Justify,
        Allow
    }

    /// <summary>
    /// The same names as DataLabelsAlign but in a different order: Center is 0, Left 1 and Right 2.
    /// A cast keeps the number and not the name, so casting the Align value Center (1) to this type
    /// gives Left. Going through ToString() and Enum.Parse keeps the name instead.
    /// </summary>
    public enum PlotOptionsBubbleDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    /// <summary>
    /// Top is 0, Middle 1 and Bottom 2. Comparisons use these numbers, so Top &lt; Middle &lt;
    /// Bottom holds.
    /// </summary>
    public enum PlotOptionsBubbleDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    /// <summary>
    /// X is 0 and Xy is 1. Enum.Parse(typeof(PlotOptionsBubbleFindNearestPointBy), "xy") throws
    /// ArgumentException, because the name is "Xy" and the plain overload matches case exactly; the
    /// overload with ignoreCase set to true accepts it.
    /// </summary>
    public enum PlotOptionsBubbleFindNearestPointBy
    {
        X,
        Xy
    }

    /// <summary>
    /// AreaMarker is 0 and the default, LineMarker is 1 and Rectangle is 2.
    /// </summary>
    public enum PlotOptionsBubbleLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    /// <summary>
    /// Round is 0 and the default; Square is 1.
    /// </summary>
    public enum PlotOptionsBubbleLinecap
    {
        Round,
        Square
    }

    /// <summary>
    /// Null is 0, Day 1, Month 2 and Year 3.
    /// Enum.IsDefined(typeof(PlotOptionsBubblePointIntervalUnit), 4) is false, which is how an
    /// out-of-range cast can be caught.
    /// </summary>
    public enum PlotOptionsBubblePointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }

    /// <summary>
    /// Same five names and order as the Bubble Sonification, DefaultInstrumentOptions and
    /// DefaultSpeechOptions grouping enums. A cast from any of them maps Middle (3) to Middle (3).
    /// </summary>
    public enum PlotOptionsBubbleSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    /// <summary>
    /// Instrument is 0 and Speech is 1, matching every Type enum in this namespace, so casts
    /// between them keep the name.
    /// </summary>
    public enum PlotOptionsBubbleSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsBubbleSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsBubbleSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBubbleSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsBubbleSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBubbleSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsBubbleSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBubbleSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBubbleSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Same order as the Boxplot Stacking enum, so a cast between the two maps Percent (3) to
    /// Percent.
    /// </summary>
    public enum PlotOptionsBubbleStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }

    /// <summary>
    /// Null is 0, Left 1, Center 2 and Right 3. Left is 1 here but 0 in
    /// PlotOptionsBubbleDataLabelsAlign, so a cast between the two shifts the name: the Align value
    /// Left (0) becomes Null.
    /// </summary>
    public enum PlotOptionsBubbleStep
    {
        Null,
        Left,
        Center,
        Right
    }

    /// <summary>
    /// The same twelve names and order as PlotOptionsBubbleDashStyle, so a cast from one to the
    /// other keeps the name, for example ShortDot (3) to ShortDot.
    /// </summary>
    public enum PlotOptionsBubbleZonesDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Same order as the Bubble Cursor enum: Null is 0 and the default, and Crosshair is 5.
    /// </summary>
    public enum PlotOptionsBulletCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsBulletDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Left is 0, as in the Bubble Align enum, so a cast between these two keeps the name.
    /// </summary>
    public enum PlotOptionsBulletDataLabelsAlign
    {
        Left,
        Center,
        Right
    }

    public enum PlotOptionsBulletDataLabelsOverflow
    {
        Justify,
        Allow
    }

    public enum PlotOptionsBulletDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    public enum PlotOptionsBulletDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum PlotOptionsBulletFindNearestPointBy
    {
        X,
        Xy
    }

    public enum PlotOptionsBulletLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    /// <summary>
    /// Null is 0 and the default. A value cast from 4 or more is not any of the four names.
    /// </summary>
    public enum PlotOptionsBulletPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }

    public enum PlotOptionsBulletSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBulletSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsBulletSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsBulletSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBulletSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsBulletSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBulletSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsBulletSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBulletSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsBulletSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Null is 0, so a Bullet stacking field that is never set reads Null rather than Normal (1).
    /// </summary>
    public enum PlotOptionsBulletStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }

    /// <summary>
    /// Twelve members, Null = 0 to LongDashDotDot = 11, in the same order as the Bullet series
    /// DashStyle enum.
    /// </summary>
    public enum PlotOptionsBulletZonesDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Undefined is 0 and the default, as in the Bubble BoostBlending enum, so a cast between the
    /// two keeps every name.
    /// </summary>
    public enum PlotOptionsColumnBoostBlending
    {
        Undefined,
        Add,
        Multiply,
        Darken
    }

    public enum PlotOptionsColumnCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsColumnDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Unlike the Bubble, Bullet and Columnpyramid Align enums, this one starts with Undefined = 0,
    /// which makes Left 1, Center 2 and Right 3. A cast from the Bubble Align enum therefore shifts
    /// by one: Center (1) becomes Left, and Right (2) becomes Center.
    /// </summary>
    public enum PlotOptionsColumnDataLabelsAlign
    {
        Undefined,
        Left,
        Center,
        Right
    }

    public enum PlotOptionsColumnDataLabelsOverflow
    {
        Justify,
        Allow
    }

    /// <summary>
    /// No Undefined member here, so Center is 0 and the default, even though the Align and
    /// VerticalAlign enums of the same prefix start with Undefined.
    /// </summary>
    public enum PlotOptionsColumnDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    /// <summary>
    /// Undefined is 0, Top 1, Middle 2 and Bottom 3. A cast from the Bubble VerticalAlign enum,
    /// where Middle is 1, yields Top.
    /// </summary>
    public enum PlotOptionsColumnDataLabelsVerticalAlign
    {
        Undefined,
        Top,
        Middle,
        Bottom
    }

    public enum PlotOptionsColumnFindNearestPointBy
    {
        X,
        Xy
    }

    public enum PlotOptionsColumnLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    public enum PlotOptionsColumnPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }

    public enum PlotOptionsColumnSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsColumnSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Null is 0 and the default; Stream is 4, the largest named value.
    /// </summary>
    public enum PlotOptionsColumnStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }

    /// <summary>
    /// Null is 0 and LongDashDotDot is 11. Enum.IsDefined returns false for 12 and above.
    /// </summary>
    public enum PlotOptionsColumnZonesDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Null is 0; the member None is 2. The two are distinct values and do not compare equal.
    /// </summary>
    public enum PlotOptionsColumnpyramidCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsColumnpyramidDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Left is 0 here, not 1 as in the Column Align enum, so values cannot be cast between these
    /// two types without changing the name.
    /// </summary>
    public enum PlotOptionsColumnpyramidDataLabelsAlign
    {
        Left,
        Center,
        Right
    }

    public enum PlotOptionsColumnpyramidDataLabelsOverflow
    {
        Justify,
        Allow
    }

    public enum PlotOptionsColumnpyramidDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    /// <summary>
    /// Top is 0 and the default, with no Undefined slot, unlike the Column VerticalAlign enum.
    /// </summary>
    public enum PlotOptionsColumnpyramidDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum PlotOptionsColumnpyramidFindNearestPointBy
    {
        X,
        Xy
    }

    public enum PlotOptionsColumnpyramidLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    public enum PlotOptionsColumnpyramidPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }

    public enum PlotOptionsColumnpyramidSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnpyramidSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnpyramidSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnpyramidSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnpyramidSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnpyramidSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnpyramidSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnpyramidSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Null is 0 and the default; Normal is 1, Overlap 2, Percent 3 and Stream 4.
    /// </summary>
    public enum PlotOptionsColumnpyramidStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }

    /// <summary>
    /// Undefined is 0; Add | Multiply gives 3, which is the same number as Darken.
    /// </summary>
    public enum PlotOptionsColumnrangeBoostBlending
    {
        Undefined,
        Add,
        Multiply,
        Darken
    }

    public enum PlotOptionsColumnrangeCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsColumnrangeDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Left is 0 and the default; a cast from the Column Align enum maps its Left (1) to Center
    /// here.
    /// </summary>
    public enum PlotOptionsColumnrangeDataLabelsAlign
    {
        Left,
        Center,
        Right
    }

    public enum PlotOptionsColumnrangeDataLabelsOverflow
    {
        Justify,
        Allow
    }

    public enum PlotOptionsColumnrangeDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    public enum PlotOptionsColumnrangeDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum PlotOptionsColumnrangeFindNearestPointBy
    {
        X,
        Xy
    }

    public enum PlotOptionsColumnrangeLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    public enum PlotOptionsColumnrangePointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }

    public enum PlotOptionsColumnrangeSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnrangeSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnrangeSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsColumnrangeSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnrangeSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnrangeSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnrangeSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsColumnrangeSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnrangeSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsColumnrangeSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Twelve members in the same order as PlotOptionsColumnrangeDashStyle, so a cast between the
    /// two keeps the name.
    /// </summary>
    public enum PlotOptionsColumnrangeZonesDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Null is 0 and Pointer is 4, the same numbering as every Cursor enum here.
    /// </summary>
    public enum PlotOptionsCylinderCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsCylinderDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Left is 0, Center 1 and Right 2.
    /// </summary>
    public enum PlotOptionsCylinderDataLabelsAlign
    {
        Left,
        Center,
        Right
    }

    public enum PlotOptionsCylinderDataLabelsOverflow
    {
        Justify,
        Allow
    }

    public enum PlotOptionsCylinderDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    public enum PlotOptionsCylinderDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum PlotOptionsCylinderFindNearestPointBy
    {
        X,
        Xy
    }

    public enum PlotOptionsCylinderLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    public enum PlotOptionsCylinderPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }

    public enum PlotOptionsCylinderSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsCylinderSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsCylinderSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsCylinderSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsCylinderSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsCylinderSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsCylinderSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsCylinderSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsCylinderSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsCylinderSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Null is 0 and the default. Percent is 3 in this and every Stacking enum here, so casts
    /// between them keep the name.
    /// </summary>
    public enum PlotOptionsCylinderStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }

    public enum PlotOptionsCylinderZonesDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    /// <summary>
    /// Null is 0, Default 1 and Crosshair 5. Default is a named member with value 1 and is not what
    /// default(T) returns.
    /// </summary>
    public enum PlotOptionsDependencywheelCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsDependencywheelDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    public enum PlotOptionsDependencywheelDataLabelsAlign
    {
        Left,
        Center,
        Right
    }

    public enum PlotOptionsDependencywheelDataLabelsOverflow
    {
        Justify,
        Allow
    }

    public enum PlotOptionsDependencywheelDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    public enum PlotOptionsDependencywheelDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum PlotOptionsDependencywheelLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    /// <summary>
    /// From is 0 and the default, Gradient is 1 and To is 2.
    /// </summary>
    public enum PlotOptionsDependencywheelLinkColorMode
    {
        From,
        Gradient,
        To
    }

    public enum PlotOptionsDependencywheelSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDependencywheelSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsDependencywheelSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDependencywheelSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsDependencywheelSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDependencywheelSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsDependencywheelSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDependencywheelSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDependencywheelSonificationTracksType
    {
        Instrument,
        Speech
    }

    /// <summary>
    /// Null is 0 and the default; Help is 3.
    /// </summary>
    public enum PlotOptionsDumbbellCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }

    public enum PlotOptionsDumbbellDashStyle
    {
        Null,
        Solid,
        ShortDash,
        ShortDot,
        ShortDashDot,
        ShortDashDotDot,
        Dot,
        Dash,
        LongDash,
        DashDot,
        LongDashDot,
        LongDashDotDot
    }

    public enum PlotOptionsDumbbellDataLabelsAlign
    {
        Left,
        Center,
        Right
    }

    public enum PlotOptionsDumbbellDataLabelsOverflow
    {
        Justify,
        Allow
    }

    public enum PlotOptionsDumbbellDataLabelsPosition
    {
        Center,
        Left,
        Right
    }

    public enum PlotOptionsDumbbellDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }

    public enum PlotOptionsDumbbellFindNearestPointBy
    {
        X,
        Xy
    }

    public enum PlotOptionsDumbbellLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }

    /// <summary>
    /// Round is 0 and the default, as in the Bubble Linecap enum; Square is 1.
    /// </summary>
    public enum PlotOptionsDumbbellLinecap
    {
        Round,
        Square
    }

    /// <summary>
    /// Null is 0, Day 1, Month 2 and Year 3, matching the other PointIntervalUnit enums, so casts
    /// between them keep the name.
    /// </summary>
    public enum PlotOptionsDumbbellPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }

    public enum PlotOptionsDumbbellSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDumbbellSonificationContextTracksType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsDumbbellSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }

    public enum PlotOptionsDumbbellSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDumbbellSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsDumbbellSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDumbbellSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }

    public enum PlotOptionsDumbbellSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    public enum PlotOptionsDumbbellSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }

    /// <summary>
    /// Instrument is 0 and the default, and Speech is 1. Any other cast number, such as 2, gives a
    /// value with no name, whose ToString() is just "2".
    /// </summary>
    public enum PlotOptionsDumbbellSonificationTracksType
    {
        Instrument,
        Speech
    }

}

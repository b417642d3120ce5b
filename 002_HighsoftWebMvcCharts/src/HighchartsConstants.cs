/*
 * Declares enumerations for several chart series types (Sankey, Scatter3d, Scatter, Solidgauge,
 * Spline, Streamgraph) and for global sonification. The file holds no methods, fields or shared
 * state. Each enum takes its int values from declaration order starting at 0, so inserting or
 * reordering a member renumbers every member after it. Many enums repeat one member list under a
 * different series prefix, so a given name has the same number in each copy, though the copies are
 * distinct types that convert only by explicit cast. Some lists open with a Null or Undefined
 * member and others open with a real choice, and that first member is what an unassigned field of
 * the type holds.
 */
namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// Null is 0, so default(SankeySeriesType) and any unassigned field of this type read as Null
    /// rather than as a chart type. Values follow position: Line is 1, Column 3, Scatter 15, Sankey
    /// 89 and Zigzag 116, which makes 117 members in all.
    /// </summary>
    public enum SankeySeriesType
    {
        Null,
        Line,
        Spline,
        Column,
        Area,
        Areaspline,
        Pie,
        Arearange,
        Areasplinerange,
        Boxplot,
        Bubble,
        Columnrange,
        Errorbar,
        Funnel,
        Gauge,
        Scatter,
        Waterfall,
        Abands,
        Ad,
        Ao,
        Apo,
        Arcdiagram,
        Aroon,
        Aroonoscillator,
        Atr,
        Bar,
        Bb,
        Bellcurve,
        Bullet,
        Candlestick,
        Cci,
        Chaikin,
        Cmf,
        Cmo,
        Columnpyramid,
        Cylinder,
        Dema,
        Disparityindex,
        Dmi,
        /// <summary>
        /// Dmi (38) comes before Dependencywheel (39), so the list is not strictly alphabetical at
        /// this point. Numbers must be read from the declaration order, not worked out from sorted
        /// names.
        /// </summary>
        Dependencywheel,
        Dpo,
        Dumbbell,
        Ema,
        Flags,
        Funnel3d,
        Gantt,
        Heikinashi,
        Heatmap,
        Histogram,
        Hlc,
        Hollowcandlestick,
        Id,
        Ikh,
        Index,
        Item,
        Keltnerchannels,
        Klinger,
        Legendindex,
        Linearregression,
        Linearregressionangle,
        Linearregressionintercept,
        Linearregressionslope,
        Lollipop,
        Macd,
        Map,
        /// <summary>
        /// MapData keeps its capital D, and its value is 65. Enum.Parse without ignoreCase and
        /// Enum.ToString both use the name exactly as declared, so the text "Mapdata" does not
        /// parse to this member.
        /// </summary>
        MapData,
        Mapbubble,
        Mapline,
        Mappoint,
        Mfi,
        Momentum,
        Name,
        Natr,
        Networkgraph,
        Obv,
        Ohlc,
        Organization,
        Packedbubble,
        Pareto,
        Pc,
        Pivotpoints,
        Polygon,
        Ppo,
        Priceenvelopes,
        Psar,
        Pyramid,
        Pyramid3d,
        Roc,
        Rsi,
        Sankey,
        Scatter3d,
        Slowstochastic,
        Sma,
        Solidgauge,
        Stack,
        Stochastic,
        Streamgraph,
        Sunburst,
        Supertrend,
        Tema,
        Tilemap,
        Timeline,
        Treemap,
        Trendline,
        Trix,
        Variablepie,
        Variwide,
        Vbp,
        Vector,
        Venn,
        Vwap,
        Williamsr,
        Windbarb,
        Wma,
        Wordcloud,
        Xrange,
        /// <summary>
        /// Zigzag is the last member at 116; a member added after it gets 117 without shifting any
        /// existing value, while one added earlier shifts everything below it.
        /// </summary>
        Zigzag
    }


    /// <summary>
    /// Null (0) and None (2) are different members: a check for "no cursor set" has to compare
    /// against Null, because None is a real selection. Crosshair is the highest value, at 5.
    /// </summary>
    public enum Scatter3dSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }


    /// <summary>
    /// There are twelve members, running from Null 0 and Solid 1 to LongDashDotDot 11. Every
    /// dash-style enum in this file, including the Zones variants, repeats this list in this order.
    /// </summary>
    public enum Scatter3dSeriesDashStyle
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
    /// There is no Null member, so Left is 0 and an unassigned field reads as Left. A value of 0
    /// therefore cannot tell "left was chosen" apart from "never set". Center is 1 and Right is 2.
    /// </summary>
    public enum Scatter3dSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right
    }


    /// <summary>
    /// Justify is 0 and Allow is 1, so an unassigned overflow field reads as Justify.
    /// </summary>
    public enum Scatter3dSeriesDataLabelsOverflow
    {
        Justify,
        Allow
    }


    /// <summary>
    /// Center comes first here, so Center is 0 in this enum but 1 in DataLabelsAlign. Casting a
    /// Position value of 0 through int into the Align enum yields Left, not Center.
    /// </summary>
    public enum Scatter3dSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right
    }


    /// <summary>
    /// Top is 0, Middle 1 and Bottom 2, so an unassigned vertical alignment reads as Top.
    /// </summary>
    public enum Scatter3dSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }


    /// <summary>
    /// X is 0 and Xy is 1; with no Null member, an unassigned field of this type reads as X.
    /// </summary>
    public enum Scatter3dSeriesFindNearestPointBy
    {
        X,
        Xy
    }


    /// <summary>
    /// AreaMarker is 0, LineMarker 1 and Rectangle 2, so the zero default selects AreaMarker.
    /// </summary>
    public enum Scatter3dSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }


    /// <summary>
    /// Round is 0 and Square is 1, so an unassigned line cap reads as Round.
    /// </summary>
    public enum Scatter3dSeriesLinecap
    {
        Round,
        Square
    }


    /// <summary>
    /// Null is 0, then Day 1, Month 2 and Year 3; only Null means the unit was left unset.
    /// </summary>
    public enum Scatter3dSeriesPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }


    /// <summary>
    /// The zero value is Minmax. The same five names recur in the same order in each
    /// PointGroupingAlgorithm enum, so Firstlast is 4 in every one of them.
    /// </summary>
    public enum Scatter3dSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    /// <summary>
    /// Instrument is 0 and Speech is 1, so an unassigned track type reads as Instrument. Each
    /// sonification ...Type enum in the file uses this pair in this order.
    /// </summary>
    public enum Scatter3dSeriesSonificationContextTracksType
    {
        Instrument,
        Speech
    }


    /// <summary>
    /// Linear is 0 and Logarithmic is 1, so the zero default selects Linear.
    /// </summary>
    public enum Scatter3dSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }


    /// <summary>
    /// This is a separate type from the context-track grouping enum above, even with the same
    /// members. Moving a value between the two needs an explicit cast through int, which keeps the
    /// number, so Middle stays 3.
    /// </summary>
    public enum Scatter3dSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum Scatter3dSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }


    public enum Scatter3dSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum Scatter3dSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }


    public enum Scatter3dSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum Scatter3dSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum Scatter3dSeriesSonificationTracksType
    {
        Instrument,
        Speech
    }


    /// <summary>
    /// Null is 0, Normal 1, Overlap 2, Percent 3 and Stream 4, so only Null stands for stacking
    /// left unset.
    /// </summary>
    public enum Scatter3dSeriesStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }


    /// <summary>
    /// The leading Null shifts this list by one: Left is 1 here but 0 in DataLabelsAlign.
    /// Converting between the two enums by int value would therefore change the side.
    /// </summary>
    public enum Scatter3dSeriesStep
    {
        Null,
        Left,
        Center,
        Right
    }


    /// <summary>
    /// The list and order match SankeySeriesType exactly, so Scatter3d is 90 and Scatter is 15 in
    /// both enums, and Null (0) is the default.
    /// </summary>
    public enum Scatter3dSeriesType
    {
        Null,
        Line,
        Spline,
        Column,
        Area,
        Areaspline,
        Pie,
        Arearange,
        Areasplinerange,
        Boxplot,
        Bubble,
        Columnrange,
        Errorbar,
        Funnel,
        Gauge,
        Scatter,
        Waterfall,
        Abands,
        Ad,
        Ao,
        Apo,
        Arcdiagram,
        Aroon,
        Aroonoscillator,
        Atr,
        Bar,
        Bb,
        Bellcurve,
        Bullet,
        Candlestick,
        Cci,
        Chaikin,
        Cmf,
        Cmo,
        Columnpyramid,
        Cylinder,
        Dema,
        Disparityindex,
        Dmi,
        Dependencywheel,
        Dpo,
        Dumbbell,
        Ema,
        Flags,
        Funnel3d,
        Gantt,
        Heikinashi,
        Heatmap,
        Histogram,
        Hlc,
        Hollowcandlestick,
        Id,
        Ikh,
        Index,
        Item,
        Keltnerchannels,
        Klinger,
        Legendindex,
        Linearregression,
        Linearregressionangle,
        Linearregressionintercept,
        Linearregressionslope,
        Lollipop,
        Macd,
        Map,
        MapData,
        Mapbubble,
        Mapline,
        Mappoint,
        Mfi,
        Momentum,
        Name,
        Natr,
        Networkgraph,
        Obv,
        Ohlc,
        Organization,
        Packedbubble,
        Pareto,
        Pc,
        Pivotpoints,
        Polygon,
        Ppo,
        Priceenvelopes,
        Psar,
        Pyramid,
        Pyramid3d,
        Roc,
        Rsi,
        Sankey,
        Scatter3d,
        Slowstochastic,
        Sma,
        Solidgauge,
        Stack,
        Stochastic,
        Streamgraph,
        Sunburst,
        Supertrend,
        Tema,
        Tilemap,
        Timeline,
        Treemap,
        Trendline,
        Trix,
        Variablepie,
        Variwide,
        Vbp,
        Vector,
        Venn,
        Vwap,
        Williamsr,
        Windbarb,
        Wma,
        Wordcloud,
        Xrange,
        Zigzag
    }


    /// <summary>
    /// The list matches Scatter3dSeriesDashStyle, so a name has the same number in both; for
    /// example, Dash is 7 in each.
    /// </summary>
    public enum Scatter3dSeriesZonesDashStyle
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
    /// The zero member is Undefined rather than Null, so a "not set" check must compare against
    /// Undefined. Add is 1, Multiply 2 and Darken 3.
    /// </summary>
    public enum ScatterSeriesBoostBlending
    {
        Undefined,
        Add,
        Multiply,
        Darken
    }


    /// <summary>
    /// Left is 0, Center 1 and Right 2, the same numbers as ScatterSeriesDataLabelsAlign, yet still
    /// a distinct type.
    /// </summary>
    public enum ScatterSeriesClusterDataLabelsAlign
    {
        Left,
        Center,
        Right
    }


    /// <summary>
    /// Top is 0, so an unassigned cluster label vertical alignment reads as Top, the same as the
    /// series data-label enum.
    /// </summary>
    public enum ScatterSeriesClusterDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }


    /// <summary>
    /// The numbers match Scatter3dSeriesCursor: Null 0, None 2, Pointer 4 and Crosshair 5.
    /// </summary>
    public enum ScatterSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }


    public enum ScatterSeriesDashStyle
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


    public enum ScatterSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right
    }


    public enum ScatterSeriesDataLabelsOverflow
    {
        Justify,
        Allow
    }


    /// <summary>
    /// As in the Scatter3d copy, Center is 0 here while Center in ScatterSeriesDataLabelsAlign is
    /// 1.
    /// </summary>
    public enum ScatterSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right
    }


    public enum ScatterSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }


    public enum ScatterSeriesFindNearestPointBy
    {
        X,
        Xy
    }


    public enum ScatterSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }


    public enum ScatterSeriesLinecap
    {
        Round,
        Square
    }


    public enum ScatterSeriesPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }


    public enum ScatterSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum ScatterSeriesSonificationContextTracksType
    {
        Instrument,
        Speech
    }


    public enum ScatterSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }


    public enum ScatterSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum ScatterSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }


    public enum ScatterSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum ScatterSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }


    public enum ScatterSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum ScatterSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum ScatterSeriesSonificationTracksType
    {
        Instrument,
        Speech
    }


    public enum ScatterSeriesStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }


    public enum ScatterSeriesStep
    {
        Null,
        Left,
        Center,
        Right
    }


    /// <summary>
    /// This is the same 117-member list again: Scatter is 15, Scatter3d 90 and Null 0 as the
    /// default.
    /// </summary>
    public enum ScatterSeriesType
    {
        Null,
        Line,
        Spline,
        Column,
        Area,
        Areaspline,
        Pie,
        Arearange,
        Areasplinerange,
        Boxplot,
        Bubble,
        Columnrange,
        Errorbar,
        Funnel,
        Gauge,
        Scatter,
        Waterfall,
        Abands,
        Ad,
        Ao,
        Apo,
        Arcdiagram,
        Aroon,
        Aroonoscillator,
        Atr,
        Bar,
        Bb,
        Bellcurve,
        Bullet,
        Candlestick,
        Cci,
        Chaikin,
        Cmf,
        Cmo,
        Columnpyramid,
        Cylinder,
        Dema,
        Disparityindex,
        Dmi,
        Dependencywheel,
        Dpo,
        Dumbbell,
        Ema,
        Flags,
        Funnel3d,
        Gantt,
        Heikinashi,
        Heatmap,
        Histogram,
        Hlc,
        Hollowcandlestick,
        Id,
        Ikh,
        Index,
        Item,
        Keltnerchannels,
        Klinger,
        Legendindex,
        Linearregression,
        Linearregressionangle,
        Linearregressionintercept,
        Linearregressionslope,
        Lollipop,
        Macd,
        Map,
        MapData,
        Mapbubble,
        Mapline,
        Mappoint,
        Mfi,
        Momentum,
        Name,
        Natr,
        Networkgraph,
        Obv,
        Ohlc,
        Organization,
        Packedbubble,
        Pareto,
        Pc,
        Pivotpoints,
        Polygon,
        Ppo,
        Priceenvelopes,
        Psar,
        Pyramid,
        Pyramid3d,
        Roc,
        Rsi,
        Sankey,
        Scatter3d,
        Slowstochastic,
        Sma,
        Solidgauge,
        Stack,
        Stochastic,
        Streamgraph,
        Sunburst,
        Supertrend,
        Tema,
        Tilemap,
        Timeline,
        Treemap,
        Trendline,
        Trix,
        Variablepie,
        Variwide,
        Vbp,
        Vector,
        Venn,
        Vwap,
        Williamsr,
        Windbarb,
        Wma,
        Wordcloud,
        Xrange,
        Zigzag
    }


    public enum ScatterSeriesZonesDashStyle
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
    /// The same six members appear as in the other cursor enums; Pointer is 4, and Null (0) is the
    /// unassigned value.
    /// </summary>
    public enum SolidgaugeSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }


    public enum SolidgaugeSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right
    }


    public enum SolidgaugeSeriesDataLabelsOverflow
    {
        Justify,
        Allow
    }


    public enum SolidgaugeSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right
    }


    public enum SolidgaugeSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }


    public enum SolidgaugeSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }


    public enum SolidgaugeSeriesLinecap
    {
        Round,
        Square
    }


    /// <summary>
    /// Null is 0, Day 1, Month 2 and Year 3, matching the other PointIntervalUnit enums.
    /// </summary>
    public enum SolidgaugeSeriesPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }


    public enum SolidgaugeSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SolidgaugeSeriesSonificationContextTracksType
    {
        Instrument,
        Speech
    }


    public enum SolidgaugeSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }


    public enum SolidgaugeSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SolidgaugeSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }


    public enum SolidgaugeSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SolidgaugeSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }


    public enum SolidgaugeSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SolidgaugeSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SolidgaugeSeriesSonificationTracksType
    {
        Instrument,
        Speech
    }


    /// <summary>
    /// Gauge is 14 and Solidgauge is 93 in this copy of the shared type list, with Null at 0.
    /// </summary>
    public enum SolidgaugeSeriesType
    {
        Null,
        Line,
        Spline,
        Column,
        Area,
        Areaspline,
        Pie,
        Arearange,
        Areasplinerange,
        Boxplot,
        Bubble,
        Columnrange,
        Errorbar,
        Funnel,
        Gauge,
        Scatter,
        Waterfall,
        Abands,
        Ad,
        Ao,
        Apo,
        Arcdiagram,
        Aroon,
        Aroonoscillator,
        Atr,
        Bar,
        Bb,
        Bellcurve,
        Bullet,
        Candlestick,
        Cci,
        Chaikin,
        Cmf,
        Cmo,
        Columnpyramid,
        Cylinder,
        Dema,
        Disparityindex,
        Dmi,
        Dependencywheel,
        Dpo,
        Dumbbell,
        Ema,
        Flags,
        Funnel3d,
        Gantt,
        Heikinashi,
        Heatmap,
        Histogram,
        Hlc,
        Hollowcandlestick,
        Id,
        Ikh,
        Index,
        Item,
        Keltnerchannels,
        Klinger,
        Legendindex,
        Linearregression,
        Linearregressionangle,
        Linearregressionintercept,
        Linearregressionslope,
        Lollipop,
        Macd,
        Map,
        MapData,
        Mapbubble,
        Mapline,
        Mappoint,
        Mfi,
        Momentum,
        Name,
        Natr,
        Networkgraph,
        Obv,
        Ohlc,
        Organization,
        Packedbubble,
        Pareto,
        Pc,
        Pivotpoints,
        Polygon,
        Ppo,
        Priceenvelopes,
        Psar,
        Pyramid,
        Pyramid3d,
        Roc,
        Rsi,
        Sankey,
        Scatter3d,
        Slowstochastic,
        Sma,
        Solidgauge,
        Stack,
        Stochastic,
        Streamgraph,
        Sunburst,
        Supertrend,
        Tema,
        Tilemap,
        Timeline,
        Treemap,
        Trendline,
        Trix,
        Variablepie,
        Variwide,
        Vbp,
        Vector,
        Venn,
        Vwap,
        Williamsr,
        Windbarb,
        Wma,
        Wordcloud,
        Xrange,
        Zigzag
    }


    /// <summary>
    /// There is no series prefix on this name, yet it uses the same five members with the same
    /// values as the series-level grouping enums, from Minmax 0 to Firstlast 4.
    /// </summary>
    public enum SonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }


    /// <summary>
    /// This enum repeats the Instrument 0 and Speech 1 pair, so an unassigned speech-options type
    /// field reads as Instrument.
    /// </summary>
    public enum SonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }


    public enum SonificationGlobalContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SonificationGlobalContextTracksType
    {
        Instrument,
        Speech
    }


    /// <summary>
    /// Linear is 0, so the global context-track value map function defaults to Linear when
    /// unassigned.
    /// </summary>
    public enum SonificationGlobalContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }


    public enum SonificationGlobalTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SonificationGlobalTracksType
    {
        Instrument,
        Speech
    }


    /// <summary>
    /// Sequential is 0 and Simultaneous is 1, so an unassigned order field reads as Sequential.
    /// </summary>
    public enum SonificationOrder
    {
        Sequential,
        Simultaneous
    }


    /// <summary>
    /// The zero value is Minmax, and Firstlast is 4, matching every other grouping enum.
    /// </summary>
    public enum SonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    /// <summary>
    /// The Spline cursor enum keeps the shared numbering: Null 0, Default 1, None 2, Help 3,
    /// Pointer 4 and Crosshair 5.
    /// </summary>
    public enum SplineSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }


    public enum SplineSeriesDashStyle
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


    public enum SplineSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right
    }


    public enum SplineSeriesDataLabelsOverflow
    {
        Justify,
        Allow
    }


    public enum SplineSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right
    }


    public enum SplineSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom
    }


    public enum SplineSeriesFindNearestPointBy
    {
        X,
        Xy
    }


    public enum SplineSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle
    }


    public enum SplineSeriesLinecap
    {
        Round,
        Square
    }


    /// <summary>
    /// This is the same unit list as the other series, with Null 0 as the unset value and Year 3.
    /// </summary>
    public enum SplineSeriesPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year
    }


    public enum SplineSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SplineSeriesSonificationContextTracksType
    {
        Instrument,
        Speech
    }


    public enum SplineSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic
    }


    public enum SplineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SplineSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech
    }


    public enum SplineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SplineSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech
    }


    public enum SplineSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SplineSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast
    }


    public enum SplineSeriesSonificationTracksType
    {
        Instrument,
        Speech
    }


    /// <summary>
    /// Percent is 3 and Stream is 4, the same numbers as in the Scatter and Scatter3d stacking
    /// enums.
    /// </summary>
    public enum SplineSeriesStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream
    }


    /// <summary>
    /// In this copy of the shared list, Spline is 2 and Areaspline is 5, with Null 0 as the
    /// default.
    /// </summary>
    public enum SplineSeriesType
    {
        Null,
        Line,
        Spline,
        Column,
        Area,
        Areaspline,
        Pie,
        Arearange,
        Areasplinerange,
        Boxplot,
        Bubble,
        Columnrange,
        Errorbar,
        Funnel,
        Gauge,
        Scatter,
        Waterfall,
        Abands,
        Ad,
        Ao,
        Apo,
        Arcdiagram,
        Aroon,
        Aroonoscillator,
        Atr,
        Bar,
        Bb,
        Bellcurve,
        Bullet,
        Candlestick,
        Cci,
        Chaikin,
        Cmf,
        Cmo,
        Columnpyramid,
        Cylinder,
        Dema,
        Disparityindex,
        Dmi,
        Dependencywheel,
        Dpo,
        Dumbbell,
        Ema,
        Flags,
        Funnel3d,
        Gantt,
        Heikinashi,
        Heatmap,
        Histogram,
        Hlc,
        Hollowcandlestick,
        Id,
        Ikh,
        Index,
        Item,
        Keltnerchannels,
        Klinger,
        Legendindex,
        Linearregression,
        Linearregressionangle,
        Linearregressionintercept,
        Linearregressionslope,
        Lollipop,
        Macd,
        Map,
        MapData,
        Mapbubble,
        Mapline,
        Mappoint,
        Mfi,
        Momentum,
        Name,
        Natr,
        Networkgraph,
        Obv,
        Ohlc,
        Organization,
        Packedbubble,
        Pareto,
        Pc,
        Pivotpoints,
        Polygon,
        Ppo,
        Priceenvelopes,
        Psar,
        Pyramid,
        Pyramid3d,
        Roc,
        Rsi,
        Sankey,
        Scatter3d,
        Slowstochastic,
        Sma,
        Solidgauge,
        Stack,
        Stochastic,
        Streamgraph,
        Sunburst,
        Supertrend,
        Tema,
        Tilemap,
        Timeline,
        Treemap,
        Trendline,
        Trix,
        Variablepie,
        Variwide,
        Vbp,
        Vector,
        Venn,
        Vwap,
        Williamsr,
        Windbarb,
        Wma,
        Wordcloud,
        Xrange,
        Zigzag
    }


    /// <summary>
    /// The list matches SplineSeriesDashStyle one for one; LongDash is 8 in both.
    /// </summary>
    public enum SplineSeriesZonesDashStyle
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
    /// Streamgraph uses the same cursor numbering, with Null 0 as the unassigned value and Help 3.
    /// </summary>
    public enum StreamgraphSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair
    }


    /// <summary>
    /// Streamgraph follows the twelve-member dash list as well: ShortDot is 3 and LongDashDotDot
    /// 11.
    /// </summary>
    public enum StreamgraphSeriesDashStyle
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
    /// Left is 0, Center 1 and Right 2. With no Null member, an unassigned field reads as Left.
    /// </summary>
    public enum StreamgraphSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right
    }
}

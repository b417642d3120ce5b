/*
 * Defines the fixed sets of choices for chart settings, one enum per setting per owner: histogram,
 * item, line, lollipop and networkgraph series, the legend, and navigation. There is also one
 * internal list interface. No member has an explicit value, so each member's number is its
 * position, counting from zero, and `default(T)` is always the first member. Many enums put `Null`
 * first, so a field that was never set reads as `Null`. The rest begin with a real choice, so a
 * field that was never set reads as that choice. The same member lists repeat as separate types
 * for each owner, so moving a value between them takes a cast, and a cast keeps the number, not
 * the name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Highsoft.Web.Mvc.Charts
{
    /// <summary>
    /// `Linear` is 0 and `Logarithmic` is 1. A field of this type that is never assigned therefore
    /// holds `Linear`.
    /// </summary>
    public enum HistogramSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic,
    }
    /// <summary>
    /// The five groupings are numbered `Minmax` 0, `First` 1, `Last` 2, `Middle` 3 and `Firstlast`
    /// 4. The same order appears in every point-grouping enum in this file.
    /// </summary>
    public enum HistogramSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    /// <summary>
    /// `Instrument` is 0 and `Speech` is 1, so a track type that is never set reads as `Instrument`
    /// and not `Speech`.
    /// </summary>
    public enum HistogramSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech,
    }
    /// <summary>
    /// The speech-options grouping enum is a separate type from the instrument-options one at 14. A
    /// value can only move between them through an int cast, which keeps the position, for example
    /// `Middle` as 3.
    /// </summary>
    public enum HistogramSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum HistogramSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech,
    }
    /// <summary>
    /// Minmax is the zero member, so an unassigned field of this type cannot be told apart from an
    /// explicit Minmax.
    /// </summary>
    public enum HistogramSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum HistogramSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum HistogramSeriesSonificationTracksType
    {
        Instrument,
        Speech,
    }
    /// <summary>
    /// `Null` is 0 and each later member is one higher. So `Line` is 1, `Histogram` is 48 and
    /// `Zigzag` is 116, for 117 members in all. Putting a new name anywhere but the end shifts the
    /// number of every member after it.
    /// </summary>
    public enum HistogramSeriesType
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
        Zigzag,
    }
    /// <summary>
    /// `Null` is 0 and comes before `Solid`, which is 1; `LongDashDotDot` is the last, at 11. A
    /// zone that is never set therefore reads as `Null`, not as a solid line.
    /// </summary>
    public enum HistogramSeriesZonesDashStyle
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
        LongDashDotDot,
    }
    /// <summary>
    /// This is the only non-enum type here. It is internal, so only code in the same assembly can
    /// implement or call it. `ToList` hands back its contents as `List&lt;Object&gt;`, so callers
    /// get elements of any type and must check or cast each one.
    /// </summary>
    internal interface IObjectList
    {
        List<Object> ToList();
    }
    /// <summary>
    /// `Null`, 0, and `None`, 2, are different members. A cursor that is never set reads as `Null`,
    /// while `None` has to be chosen explicitly. `Default` is 1.
    /// </summary>
    public enum ItemSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair,
    }
    /// <summary>
    /// `Left` is 0, `Center` is 1 and `Right` is 2. The same order holds for the legend and
    /// navigation align enums.
    /// </summary>
    public enum ItemSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right,
    }
    /// <summary>
    /// `Justify` is 0 and `Allow` is 1 here. The navigation overflow enums at 1026 and 1043 list
    /// them the other way round.
    /// </summary>
    public enum ItemSeriesDataLabelsOverflow
    {
        Justify,
        Allow,
    }
    /// <summary>
    /// The order is `Center`, `Left`, `Right`, so `Center` is 0 here but 1 in the align enum at
    /// 213. An int cast between the two turns `Center` into `Left`.
    /// </summary>
    public enum ItemSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right,
    }
    public enum ItemSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    /// <summary>
    /// `AreaMarker` is 0, `LineMarker` is 1 and `Rectangle` is 2, so a legend symbol that is never
    /// set reads as `AreaMarker`.
    /// </summary>
    public enum ItemSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle,
    }
    /// <summary>
    /// The context-track grouping uses the same five names at the same numbers as the other
    /// grouping enums, 0 to 4. It is still its own type.
    /// </summary>
    public enum ItemSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum ItemSeriesSonificationContextTracksType
    {
        Instrument,
        Speech,
    }
    public enum ItemSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic,
    }
    public enum ItemSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum ItemSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech,
    }
    public enum ItemSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum ItemSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech,
    }
    public enum ItemSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum ItemSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum ItemSeriesSonificationTracksType
    {
        Instrument,
        Speech,
    }
    /// <summary>
    /// The list matches `HistogramSeriesType` at 65 name for name and in the same order, so each
    /// name has the same number in both. For example, `Item` is 54 in each. Both lists must change
    /// together if casts between them are to keep the names.
    /// </summary>
    public enum ItemSeriesType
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
        Zigzag,
    }
    /// <summary>
    /// `Left` is 0. The legend's horizontal alignment therefore defaults to `Left` when no value is
    /// given.
    /// </summary>
    public enum LegendAlign
    {
        Left,
        Center,
        Right,
    }
    /// <summary>
    /// The bubble legend labels have their own align type with the same `Left`, `Center`, `Right`
    /// order, 0 to 2, as the legend at 427.
    /// </summary>
    public enum LegendBubbleLegendLabelsAlign
    {
        Left,
        Center,
        Right,
    }
    /// <summary>
    /// `Horizontal` is 0, `Vertical` is 1 and `Proximate` is 2. A legend layout that is never set
    /// reads as `Horizontal`.
    /// </summary>
    public enum LegendLayout
    {
        Horizontal,
        Vertical,
        Proximate,
    }
    /// <summary>
    /// `Top` is 0, `Middle` is 1 and `Bottom` is 2, so the vertical position defaults to `Top`.
    /// </summary>
    public enum LegendVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    /// <summary>
    /// `Undefined` is the zero member. Blending that is never set reads as `Undefined`, not as
    /// `Add`, which is 1.
    /// </summary>
    public enum LineSeriesBoostBlending
    {
        Undefined,
        Add,
        Multiply,
        Darken,
    }
    /// <summary>
    /// The numbers match the item cursor at 204, with `Null` 0 through `Crosshair` 5, but the two
    /// are different types.
    /// </summary>
    public enum LineSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair,
    }
    /// <summary>
    /// `Null` 0 comes first, then `Solid` 1 and the dashed styles up to `LongDashDotDot` 11. This
    /// is the same numbering as the zone dash style at 728.
    /// </summary>
    public enum LineSeriesDashStyle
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
        LongDashDotDot,
    }
    public enum LineSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right,
    }
    public enum LineSeriesDataLabelsOverflow
    {
        Justify,
        Allow,
    }
    /// <summary>
    /// Like the item position at 224, `Center` is first here, at 0. The line align enum at 482 has
    /// `Center` at 1.
    /// </summary>
    public enum LineSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right,
    }
    public enum LineSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    /// <summary>
    /// `X` is 0 and `Xy` is 1, so nearest-point lookup defaults to `X` when unset.
    /// </summary>
    public enum LineSeriesFindNearestPointBy
    {
        X,
        Xy,
    }
    public enum LineSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle,
    }
    /// <summary>
    /// `Round` is 0 and `Square` is 1, so line ends default to `Round`.
    /// </summary>
    public enum LineSeriesLinecap
    {
        Round,
        Square,
    }
    /// <summary>
    /// `Null` is 0, then `Day` 1, `Month` 2 and `Year` 3. An interval unit that is never set reads
    /// as `Null`, not `Day`.
    /// </summary>
    public enum LineSeriesPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year,
    }
    public enum LineSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LineSeriesSonificationContextTracksType
    {
        Instrument,
        Speech,
    }
    public enum LineSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic,
    }
    public enum LineSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LineSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech,
    }
    public enum LineSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LineSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech,
    }
    public enum LineSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LineSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LineSeriesSonificationTracksType
    {
        Instrument,
        Speech,
    }
    /// <summary>
    /// `Null` is 0, `Normal` 1, `Overlap` 2, `Percent` 3 and `Stream` 4. Stacking that is never set
    /// reads as `Null`.
    /// </summary>
    public enum LineSeriesStacking
    {
        Null,
        Normal,
        Overlap,
        Percent,
        Stream,
    }
    /// <summary>
    /// Because `Null` takes 0, `Left` is 1 here, while in the align enums `Left` is 0. An int cast
    /// from step to align turns `Left` into `Center`.
    /// </summary>
    public enum LineSeriesStep
    {
        Null,
        Left,
        Center,
        Right,
    }
    /// <summary>
    /// This list is the same as the series types at 65 and 307. `Line` is 1 and `Lollipop` is 62,
    /// so a series type that is never set reads as `Null`, not `Line`.
    /// </summary>
    public enum LineSeriesType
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
        Zigzag,
    }
    public enum LineSeriesZonesDashStyle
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
        LongDashDotDot,
    }
    /// <summary>
    /// Same numbering as the other cursor enums: `Null` 0, `Default` 1, `None` 2, `Help` 3,
    /// `Pointer` 4 and `Crosshair` 5.
    /// </summary>
    public enum LollipopSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair,
    }
    public enum LollipopSeriesDashStyle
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
        LongDashDotDot,
    }
    public enum LollipopSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right,
    }
    public enum LollipopSeriesDataLabelsOverflow
    {
        Justify,
        Allow,
    }
    public enum LollipopSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right,
    }
    public enum LollipopSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    public enum LollipopSeriesFindNearestPointBy
    {
        X,
        Xy,
    }
    public enum LollipopSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle,
    }
    public enum LollipopSeriesLinecap
    {
        Round,
        Square,
    }
    public enum LollipopSeriesPointIntervalUnit
    {
        Null,
        Day,
        Month,
        Year,
    }
    public enum LollipopSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LollipopSeriesSonificationContextTracksType
    {
        Instrument,
        Speech,
    }
    public enum LollipopSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic,
    }
    public enum LollipopSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LollipopSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech,
    }
    public enum LollipopSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LollipopSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech,
    }
    public enum LollipopSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LollipopSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum LollipopSeriesSonificationTracksType
    {
        Instrument,
        Speech,
    }
    /// <summary>
    /// This matches the line step at 601, where `Null` 0 shifts `Left`, `Center` and `Right` to 1,
    /// 2 and 3.
    /// </summary>
    public enum LollipopSeriesStep
    {
        Null,
        Left,
        Center,
        Right,
    }
    /// <summary>
    /// Same member list as the other series type enums. `Lollipop` is 62 here, just as in
    /// `LineSeriesType`.
    /// </summary>
    public enum LollipopSeriesType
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
        Zigzag,
    }
    public enum LollipopSeriesZonesDashStyle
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
        LongDashDotDot,
    }
    /// <summary>
    /// Annotation label alignment keeps the `Left` 0, `Center` 1, `Right` 2 order used by the
    /// series align enums.
    /// </summary>
    public enum NavigationAnnotationsOptionsLabelOptionsAlign
    {
        Left,
        Center,
        Right,
    }
    /// <summary>
    /// `Allow` is 0 and `Justify` is 1, the reverse of the series overflow enums. Annotation labels
    /// that are never set therefore read as `Allow`, while series data labels read as `Justify`. An
    /// int cast between the two kinds swaps the names.
    /// </summary>
    public enum NavigationAnnotationsOptionsLabelOptionsOverflow
    {
        Allow,
        Justify,
    }
    public enum NavigationAnnotationsOptionsLabelOptionsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    public enum NavigationAnnotationsOptionsLabelsAlign
    {
        Left,
        Center,
        Right,
    }
    public enum NavigationAnnotationsOptionsLabelsOverflow
    {
        Allow,
        Justify,
    }
    public enum NavigationAnnotationsOptionsLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    /// <summary>
    /// Shape dash styles start at `Null` 0 with `Solid` 1, the same as the series dash styles.
    /// </summary>
    public enum NavigationAnnotationsOptionsShapeOptionsDashStyle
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
        LongDashDotDot,
    }
    public enum NavigationAnnotationsOptionsShapesDashStyle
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
        LongDashDotDot,
    }
    /// <summary>
    /// Breadcrumb alignment defaults to `Left`, which is 0, when never set.
    /// </summary>
    public enum NavigationBreadcrumbsPositionAlign
    {
        Left,
        Center,
        Right,
    }
    /// <summary>
    /// Breadcrumb vertical alignment defaults to `Top`, which is 0.
    /// </summary>
    public enum NavigationBreadcrumbsPositionVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    /// <summary>
    /// Button alignment follows the same `Left` 0, `Center` 1, `Right` 2 order.
    /// </summary>
    public enum NavigationButtonOptionsAlign
    {
        Left,
        Center,
        Right,
    }
    public enum NavigationButtonOptionsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    /// <summary>
    /// This matches the other series cursor enums, with `Null` 0 apart from `None` 2.
    /// </summary>
    public enum NetworkgraphSeriesCursor
    {
        Null,
        Default,
        None,
        Help,
        Pointer,
        Crosshair,
    }
    public enum NetworkgraphSeriesDashStyle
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
        LongDashDotDot,
    }
    public enum NetworkgraphSeriesDataLabelsAlign
    {
        Left,
        Center,
        Right,
    }
    public enum NetworkgraphSeriesDataLabelsOverflow
    {
        Justify,
        Allow,
    }
    public enum NetworkgraphSeriesDataLabelsPosition
    {
        Center,
        Left,
        Right,
    }
    public enum NetworkgraphSeriesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    public enum NetworkgraphSeriesFindNearestPointBy
    {
        X,
        Xy,
    }
    /// <summary>
    /// `BarnesHut` is 0 and `None` is 1. An approximation that is never set reads as `BarnesHut`,
    /// so turning it off takes an explicit `None`.
    /// </summary>
    public enum NetworkgraphSeriesLayoutAlgorithmApproximation
    {
        BarnesHut,
        None,
    }
    /// <summary>
    /// `Circle` is 0, `Random` is 1 and `Function` is 2, so starting positions default to `Circle`
    /// when unset.
    /// </summary>
    public enum NetworkgraphSeriesLayoutAlgorithmInitialPositions
    {
        Circle,
        Random,
        Function,
    }
    /// <summary>
    /// `Euler` is 0 and `Verlet` is 1, so integration reads as `Euler` when unset.
    /// </summary>
    public enum NetworkgraphSeriesLayoutAlgorithmIntegration
    {
        Euler,
        Verlet,
    }
    public enum NetworkgraphSeriesLegendSymbol
    {
        AreaMarker,
        LineMarker,
        Rectangle,
    }
    /// <summary>
    /// Link dash styles start at `Null` 0, so a link style that is never set reads as `Null`, not
    /// `Solid`, which is 1.
    /// </summary>
    public enum NetworkgraphSeriesLinkDashStyle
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
        LongDashDotDot,
    }
    /// <summary>
    /// Node label alignment uses the same `Left` 0, `Center` 1, `Right` 2 numbering as the series
    /// label align at 1132.
    /// </summary>
    public enum NetworkgraphSeriesNodesDataLabelsAlign
    {
        Left,
        Center,
        Right,
    }
    public enum NetworkgraphSeriesNodesDataLabelsOverflow
    {
        Justify,
        Allow,
    }
    /// <summary>
    /// Node label position puts `Center` at 0, unlike node label align at 1197, where `Center` is
    /// 1.
    /// </summary>
    public enum NetworkgraphSeriesNodesDataLabelsPosition
    {
        Center,
        Left,
        Right,
    }
    public enum NetworkgraphSeriesNodesDataLabelsVerticalAlign
    {
        Top,
        Middle,
        Bottom,
    }
    /// <summary>
    /// Networkgraph context-track grouping keeps the shared numbering, `Minmax` 0 to `Firstlast` 4.
    /// </summary>
    public enum NetworkgraphSeriesSonificationContextTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum NetworkgraphSeriesSonificationContextTracksType
    {
        Instrument,
        Speech,
    }
    public enum NetworkgraphSeriesSonificationContextTracksValueMapFunction
    {
        Linear,
        Logarithmic,
    }
    public enum NetworkgraphSeriesSonificationDefaultInstrumentOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum NetworkgraphSeriesSonificationDefaultInstrumentOptionsType
    {
        Instrument,
        Speech,
    }
    public enum NetworkgraphSeriesSonificationDefaultSpeechOptionsPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum NetworkgraphSeriesSonificationDefaultSpeechOptionsType
    {
        Instrument,
        Speech,
    }
    /// <summary>
    /// The series-level grouping enum defaults to `Minmax`, 0, when unset, like every other
    /// grouping enum here.
    /// </summary>
    public enum NetworkgraphSeriesSonificationPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    public enum NetworkgraphSeriesSonificationTracksPointGroupingAlgorithm
    {
        Minmax,
        First,
        Last,
        Middle,
        Firstlast,
    }
    /// <summary>
    /// `Instrument` is 0 and `Speech` is 1, the same as every sonification type enum in this file.
    /// </summary>
    public enum NetworkgraphSeriesSonificationTracksType
    {
        Instrument,
        Speech,
    }
}

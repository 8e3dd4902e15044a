/*
 * Tests the chart core's series compatibility checks, its pattern parsing and its object type
 * converter, using fakes of the chart interfaces built on RealProxy. A fake answers each call from
 * a dictionary keyed by property name, so a test gives only the values the code under test reads.
 * SeriesIncompatibilityCalculator writes to a shared SeriesIncompatibilityStatistics, which
 * records each clashing series, the kind of clash and the series it clashed with.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using ElteRia.Eltenia.FastCharts.Native;
using Xunit;

namespace ElteRia.Utils.Tests {
	public class ChartCoreTests {
		// An interface object whose property getters return the given values.
		class Fake : RealProxy {
			/// <summary>
			/// Keyed by property name without the "get_" prefix; a fake built with null works only
			/// while none of its properties is read, as with the axes here, which are only compared
			/// by identity.
			/// </summary>
			readonly Dictionary<string, object> values;
			Fake(Type type, Dictionary<string, object> values) : base(type) { this.values = values; }
			public static T Of<T>(Dictionary<string, object> values) { return (T)new Fake(typeof(T), values).GetTransparentProxy(); }
			public override IMessage Invoke(IMessage msg) {
				IMethodCallMessage call = (IMethodCallMessage)msg;
				object result;
				// GetHashCode and Equals are answered by the proxy itself, so fakes can serve as
				// dictionary keys, as in stats[other]; Equals is reference identity.
				if(call.MethodName == "GetHashCode") result = GetHashCode();
				else if(call.MethodName == "Equals") result = ReferenceEquals(GetTransparentProxy(), call.Args[0]);
				else result = values[call.MethodName.Substring(4)];
				return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
			}
		}
		static ISeries Series(IXYView view, Scale argument, Scale value) {
			return Fake.Of<ISeries>(new Dictionary<string, object> { { "View", view }, { "ArgumentScaleType", argument }, { "ValueScaleType", value } });
		}

		[Fact]
		public void FirstScaleTypeOnAnAxisBinds() {
			IAxis x = Fake.Of<IAxis>(null), y = Fake.Of<IAxis>(null);
			IXYView view = Fake.Of<IXYView>(new Dictionary<string, object> { { "AxisX", x }, { "AxisY", y } });
			SeriesIncompatibilityStatistics stats = new SeriesIncompatibilityStatistics();
			SeriesIncompatibilityCalculator calculator = new SeriesIncompatibilityCalculator(stats);
			ISeries master = Series(view, Scale.Numerical, Scale.Numerical);
			ISeries other = Series(view, Scale.DateTime, Scale.Qualitative);
			// The first series binds its scale types to the shared axes and is compatible; the
			// second differs in both argument and value scale, so both kinds of clash are recorded
			// against master.
			Assert.True(calculator.IsCompatible(master));
			Assert.False(calculator.IsCompatible(other));
			Assert.False(stats.IsSeriesIncompatible(master));
			Assert.Same(master, stats[other][SeriesIncompatibilityType.ByArgumentScaleType]);
			Assert.Same(master, stats[other][SeriesIncompatibilityType.ByValueScaleType]);
		}

		[Fact]
		public void TemplateViewScaleBindsWithoutMasterSeries() {
			IAxis x = Fake.Of<IAxis>(null), y = Fake.Of<IAxis>(null);
			IXYView view = Fake.Of<IXYView>(new Dictionary<string, object> { { "AxisX", x }, { "AxisY", y } });
			SeriesIncompatibilityStatistics stats = new SeriesIncompatibilityStatistics();
			SeriesIncompatibilityCalculator calculator = new SeriesIncompatibilityCalculator(stats);
			// The template view binds the scales with no series. The series' Numerical argument
			// clashes with Qualitative and is recorded with null, because no master series exists;
			// the value scales match, so no entry is made for that kind.
			calculator.AddTemplateView(view, Scale.Qualitative, Scale.Numerical);
			ISeries series = Series(view, Scale.Numerical, Scale.Numerical);
			Assert.False(calculator.IsCompatible(series));
			Assert.Null(stats[series][SeriesIncompatibilityType.ByArgumentScaleType]);
			Assert.False(stats[series].ContainsKey(SeriesIncompatibilityType.ByValueScaleType));
			// A series with no view has nothing to clash with, so it is compatible.
			Assert.True(calculator.IsCompatible(Fake.Of<ISeries>(new Dictionary<string, object> { { "View", null } })));
		}

		[Fact]
		public void ParsePatternSplitsPlaceholdersAndText() {
			Assert.Equal(new[] { "{A}", ": ", "{V}" }, PatternUtils.ParsePattern(PatternUtils.ArgumentAndValuesPattern));
			// An unclosed brace stays text up to the next placeholder, and a trailing "{" stays
			// part of the text.
			Assert.Equal(new[] { "{x", "{A}" }, PatternUtils.ParsePattern("{x{A}"));
			Assert.Equal(new[] { "Price {" }, PatternUtils.ParsePattern("Price {"));
			// After CorrectTextForPattern, "{A}" no longer parses as a placeholder: it comes back
			// as the pieces "{" and "A} = ".
			Assert.Equal(new[] { "{", "A} = ", "{V}" }, PatternUtils.ParsePattern(PatternUtils.CorrectTextForPattern("{A}") + " = {V}"));
			Assert.Empty(PatternUtils.ParsePattern(null));
		}

		[Fact]
		public void ObjectConverterMapsEmptyTextToNull() {
			// Empty text converts to null and null converts back to an empty string; other values
			// use their string form, so 12 gives "12".
			ObjectTypeConverter converter = new ObjectTypeConverter();
			Assert.Null(converter.ConvertFrom(""));
			Assert.Equal("", converter.ConvertTo(null, typeof(string)));
			Assert.Equal("12", converter.ConvertTo(12, typeof(string)));
		}
	}
}

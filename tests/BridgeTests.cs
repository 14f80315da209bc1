/*
 * Each test builds wrappers on the stub engine and then acts on them only through StubObject's
 * Read, Write and Call, as a script would. Each test checks the values that come back through the
 * registered callbacks and the .NET objects behind them. One test captures Console.Error to check
 * what the engine logs. Others check the link between a DependencyObject and its wrapper, and how
 * Collect clears it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using StubHost;
using valratia.plugin.net.bridge.UI;
using Xunit;
using Property = valratia.plugin.net.bridge.UI.Property;

namespace Tests
{
    public class BridgeTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts with its own
        /// engine, objects and globals.
        /// </summary>
        private readonly StubEngine v8 = new StubEngine();

        /// <summary>
        /// Under the stub engine, the script object of a wrapper is a StubObject.
        /// </summary>
        private static StubObject Script(V8ObjectImp o)
        {
            return (StubObject)o.Base();
        }

        [Fact]
        public void PropertyReadsAndWritesAndReadOnlyRefusesWrite()
        {
            var o = new V8ObjectImp(v8);
            object value = 1;
            // The setter stores into the captured local, so writing 2 and then reading gives the
            // boxed int 2.
            o.Property("value", () => value, v => { value = v; });
            // Registered with only a getter, so the test expects a script write to be refused and
            // the value to stay "fixed".
            o.Property("fixed", () => "fixed");
            var s = Script(o);

            Assert.True(s.Write("value", 2));
            Assert.Equal(2, s.Read("value"));
            Assert.False(s.Write("fixed", "changed"));
            Assert.Equal("fixed", s.Read("fixed"));
        }

        [Fact]
        public void MethodGetsArgumentsByPosition()
        {
            var o = new V8ObjectImp(v8);
            // Call pads unused positions with null, so Call("join", "x", "y") leaves c null and
            // returns "x,y,null".
            o.Method("join", (a, b, c) => a + "," + b + "," + (c ?? "null"));
            Assert.Equal("x,y,null", Script(o).Call("join", "x", "y"));
        }

        [Fact]
        public void LaterRegistrationOfANameWins()
        {
            var o = new V8ObjectImp(v8);
            o.Property("name", () => "first", v => { });
            // The later getter-only registration wins, both for the value read and for refusing
            // writes.
            o.Property("name", () => "second");
            Assert.Equal("second", Script(o).Read("name"));
            Assert.False(Script(o).Write("name", "x"));
        }

        [Fact]
        public void UnknownNameIsLoggedAndGivesNull()
        {
            var callback = new V8CallbackImp(v8);
            // The stub engine logs to Console.Error, so the test swaps in a StringWriter and the
            // finally block restores the original even when an assert fails.
            var error = Console.Error;
            var log = new StringWriter();
            Console.SetError(log);
            try
            {
                Assert.Null(callback.Get("missing"));
                // All five arguments are null, which is what the stub passes for a call with no
                // arguments.
                Assert.Null(callback.Method("nothing", null, null, null, null, null));
            }
            finally { Console.SetError(error); }
            Assert.Contains("Error: unknown property 'missing'", log.ToString());
            Assert.Contains("Error: unknown method 'nothing'", log.ToString());
        }

        [Fact]
        public void DependencyObjectHolderIsLinkedAndStructHolderIsNot()
        {
            var d = new DependencyObject();
            var o = new V8ObjectImp(v8, d);
            // Wrapping a DependencyObject links it, so later lookups return this same wrapper.
            Assert.Same(o, V8ObjectAttached.Get(d));

            // Point is a struct, so the holder is a boxed copy compared by value, and no link is
            // made.
            var p = new V8ObjectImp(v8, new Point(1, 2));
            Assert.Equal(new Point(1, 2), p.GetHolder());
            Assert.Null(V8ObjectAttached.Get(null));
        }

        [Fact]
        public void WeakThenCollectDetachesWrapperAndClearsLink()
        {
            var d = new DependencyObject();
            var o = new V8ObjectImp(v8, d);
            var s = Script(o);
            // The object is not weak yet, so this Collect leaves the wrapper and its link in
            // place.
            v8.Collect();
            Assert.Same(o, V8ObjectAttached.Get(d));

            // After "weak" is set to true, the next Collect detaches the wrapper, and its link,
            // holder and script object all read as null.
            Assert.True(s.Write("weak", true));
            v8.Collect();
            Assert.Null(V8ObjectAttached.Get(d));
            Assert.Null(o.GetHolder());
            Assert.Null(o.Base());
        }

        [Fact]
        public void DispatcherFrameRunReturnsOnceContinueIsFalse()
        {
            // A new frame reads continue as true. With continue set to false before Run, the test
            // expects Run to return null instead of waiting.
            var s = Script(WPFDispatcherFrame.Create(v8));
            Assert.Equal(true, s.Read("continue"));
            s.Write("continue", false);
            Assert.Null(s.Call("Run"));
        }

        [Fact]
        public void CollectionOfPointsAddsReadsCountsAndRemoves()
        {
            var owner = new V8ObjectImp(v8);
            var list = new List<Point>();
            Property.Collection<Point>.Attach(owner, list, "points", v8);
            var points = (StubObject)Script(owner).Read("points");
            // The same wrapper is added twice, so the list holds two equal Points.
            var point = new V8ObjectImp(v8, new Point(3, 4));

            points.Call("add", point.Base());
            points.Call("add", point.Base());
            // item(1) is the second entry. Point is not a DependencyObject, so Base.Wrap returns
            // the Point itself rather than a wrapper.
            Assert.Equal(new Point(3, 4), points.Call("item", 1));
            Assert.Equal(2, points.Read("count"));
            // List.Remove removes only the first equal entry, so count drops from 2 to 1.
            points.Call("remove", point.Base());
            Assert.Equal(1, points.Read("count"));
            // clear acts on the list passed to Attach, so the test can check the list directly.
            points.Call("clear");
            Assert.Empty(list);
        }

        [Fact]
        public void BaseReadsDependencyObjectAsWrapperAndUnwrapsWrittenWrapper()
        {
            var target = new Holder();
            var o = new V8ObjectImp(v8);
            // Accessor finds Holder.Value by reflection.
            Property.Base.Attach(o, new Property.Accessor<object>(target, "Value"), "value", v8);
            var d = new DependencyObject();
            var wrapper = new V8ObjectImp(v8, d);

            // The stub converts the written script object to its holder d, and Unwrap passes d
            // through. Reading wraps d again and finds the linked wrapper, so it is the same
            // instance.
            Script(o).Write("value", wrapper.Base());
            Assert.Same(d, target.Value);
            Assert.Same(wrapper, Script(o).Read("value"));
            // A string is not a DependencyObject, so it is stored and read back unchanged.
            Script(o).Write("value", "text");
            Assert.Equal("text", Script(o).Read("value"));
        }

        [Fact]
        public void ConvertedPropertyReadsAndWritesWpfString()
        {
            var target = new Holder();
            var o = new V8ObjectImp(v8);
            // Point's converter turns "1,2" into Point(1,2), and ConvertToInvariantString turns it
            // back into "1,2".
            Property.Converted<Point>.Attach(o, new Property.Accessor<Point>(target, "Where"), "where", v8);
            Script(o).Write("where", "1,2");
            Assert.Equal(new Point(1, 2), target.Where);
            Assert.Equal("1,2", Script(o).Read("where"));
        }

        [Fact]
        public void StartAttachesWpfGlobalWhosePointWritesBack()
        {
            WPFFactory.Create(v8);
            // Call goes to the factory's "Point" method and returns the new point's script object.
            var point = (StubObject)v8.Global("wpf").Call("Point");
            point.Write("x", 5);
            // The test expects x and y to read back as doubles whether written as the int 5 or the
            // string "6.5".
            point.Write("y", "6.5");
            Assert.Equal(5.0, point.Read("x"));
            Assert.Equal(6.5, point.Read("y"));
        }

        /// <summary>
        /// A plain class, not a DependencyObject, whose public properties serve as reflection
        /// targets for Accessor.
        /// </summary>
        public class Holder
        {
            public object Value { get; set; }
            public Point Where { get; set; }
        }
    }
}

/*
 * The rules of src/ that the jobs rest on: each derived tree interface repeats its base's members
 * first and in the base's order (the vtable order) under its base's interface type, the defaults
 * a caller's compiled call sends, and the ClientDataEx indexer name.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using TerraExplorerX;
    using ViewerStandIn;
    using Xunit;

    public class RuleTests
    {
        /// <summary>
        /// IInformationTree5 is checked against IInformationTree3, not IInformationTree4, as its
        /// direct base.
        /// </summary>
        [Theory]
        [InlineData(typeof(IInformationTree2), typeof(IInformationTree))]
        [InlineData(typeof(IInformationTree3), typeof(IInformationTree2))]
        [InlineData(typeof(IInformationTree4), typeof(IInformationTree3))]
        [InlineData(typeof(IInformationTree5), typeof(IInformationTree3))]
        public void DerivedTreesDeclareTheirBasesMembersFirstInOrder(Type derived, Type baseType)
        {
            string[] own = Declared(derived);
            string[] inherited = Declared(baseType);

            Assert.Contains(baseType, derived.GetInterfaces());
            // The derived interface must add at least one member of its own after repeating every
            // member of its base.
            Assert.True(own.Length > inherited.Length);
            Assert.Equal(inherited, own.Take(inherited.Length));
            // Both interfaces must carry the same InterfaceType value, so their vtables start from
            // the same base layout.
            Assert.Equal(baseType.GetCustomAttribute<InterfaceTypeAttribute>().Value, derived.GetCustomAttribute<InterfaceTypeAttribute>().Value);
        }

        [Fact]
        public void OmittedArgumentsArriveAtTheViewerAsTheirDefaults()
        {
            // DispatchProxy.Create makes a type that derives from Recorder and implements
            // IInformationTree5, so the proxy can be cast through object to reach its Calls.
            IInformationTree5 tree = DispatchProxy.Create<IInformationTree5, Recorder>();
            Recorder recorder = (Recorder)(object)tree;
            int roads = tree.CreateGroup("Roads");
            int signs = tree.CreateLayer("Signs", "<Layer/>", roads).InfoTreeItemID;

            tree.SetGroupColor(roads);
            // Omitted arguments are filled in by the compiler from the defaults in the interface
            // declaration, so the recorder sees them as if they had been written out.
            tree.SetGroupLocation(roads, 1, 2, 3, 4);
            tree.SetActivationCode(roads, ActionCode.AC_FLYTO);
            tree.SortGroup(roads);
            tree.ReloadLayer(signs);
            tree.CreateLockedGroupEx("Bridges", roads);

            Assert.Equal(new object[] { "Roads", 0 }, recorder.Calls["CreateGroup"]);
            Assert.Equal(new object[] { roads, 0xFFFFFF }, recorder.Calls["SetGroupColor"]);
            // The whole-number arguments arrive as doubles, and the omitted yaw, pitch and flags
            // arrive as 0.0, -50.0 and 0.
            Assert.Equal(new object[] { roads, 1.0, 2.0, 3.0, 4.0, 0.0, -50.0, 0 }, recorder.Calls["SetGroupLocation"]);
            Assert.Equal(new object[] { roads, ActionCode.AC_FLYTO, -1 }, recorder.Calls["SetActivationCode"]);
            Assert.Equal(new object[] { roads, SortType.SORT_ALPHABETICALLY_AZ }, recorder.Calls["SortGroup"]);
            Assert.Equal(new object[] { signs, ReloadMethod.RELOAD_REFRESH, 0.0, 0.0, 0.0 }, recorder.Calls["ReloadLayer"]);
            Assert.Equal(new object[] { "Bridges", roads, GroupIconIndex.GROUP_PLAIN }, recorder.Calls["CreateLockedGroupEx"]);
            // CreateLayer returns the Viewer's own layer object rather than a proxy, so calls on
            // it are not recorded, yet GetLayer through the proxy still finds it.
            Assert.Equal(signs, tree.GetLayer(signs).GetGroupId());
        }

        [Fact]
        public void LayerIndexerIsNamedClientDataEx()
        {
            Assert.Equal("ClientDataEx", typeof(ILayer5).GetCustomAttribute<DefaultMemberAttribute>().MemberName);
            // The indexer is found as the property ClientDataEx and takes exactly one string key.
            Assert.Equal(typeof(string), typeof(ILayer5).GetProperty("ClientDataEx").GetIndexParameters().Single().ParameterType);
        }

        private static string[] Declared(Type type)
        {
            // Ordering by metadata token gives declaration order; property accessors are included
            // as get_ and set_ methods, and each entry carries its parameter types so that
            // overloads stay distinct.
            return type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .OrderBy(m => m.MetadataToken)
                .Select(m => m.Name + "(" + string.Join(",", m.GetParameters().Select(p => p.ParameterType)) + ")")
                .ToArray();
        }

        // Records the arguments each call brings, then hands the call on to the viewer stand-in.
        public class Recorder : DispatchProxy
        {
            /// <summary>
            /// Each proxy forwards to its own fresh Viewer.
            /// </summary>
            private readonly Viewer viewer = new Viewer();

            public Dictionary<string, object[]> Calls { get; } = new Dictionary<string, object[]>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // The arguments are copied before the call, so out and ref values that Invoke
                // writes back into args do not change the record; a later call to a method of the
                // same name replaces the earlier entry.
                Calls[targetMethod.Name] = (object[])args.Clone();
                return targetMethod.Invoke(viewer, args);
            }
        }
    }
}

/*
 * Checks a device driver assembly against itself by reflection: every attribute-computation rule
 * must be reached by some TLO's handling attribute, and every item id that the DD methods pass as
 * a constant to __ddc__item_id must resolve to a TLO or a record member.
 * AssertEveryRuleAndItemIdReachesItsTLO runs both checks. RulesNotReached lists rule methods whose
 * attribute index no TLO names. ItemIdsOfTheMethods pulls the constant ids out of raw method IL,
 * and Resolves tests each id against the driver and its mapItemXMember2Param method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DeviceDriverAccess;
using Types;
using Xunit;

namespace DTM.Tests {
    /// <summary>
    /// What the handling rules and the DD methods of a driver assembly address, read by reflection.
    /// </summary>
    internal static class DriverTables {
        /// <summary>
        /// DeclaredOnly limits each type to the methods it declares itself, so a method inherited
        /// by several CDDMethod types is scanned only once. NonPublic and Static also reach private
        /// and static rule and DD methods.
        /// </summary>
        private const BindingFlags Declared = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static void AssertEveryRuleAndItemIdReachesItsTLO(IDeviceDriver driver) {
            Assert.Empty(RulesNotReached(driver));
            SortedSet<int> items = ItemIdsOfTheMethods(driver);
            // Guards the IL scan: if it found no ids at all, the FindAll below would be empty and
            // the test would pass without checking anything.
            Assert.True(items.Count > 100);
            Assert.Empty(new List<int>(items).FindAll(item => !Resolves(driver, item)));
        }

        /// <returns>The rules (StartCompute_ + attribute name) that no TLO's handling attribute reaches.</returns>
        private static List<string> RulesNotReached(IDeviceDriver driver) {
            Assembly assembly = driver.GetType().Assembly;
            Type attributes = assembly.GetType("DeviceDriver.Types.eAttributeIdx");
            HashSet<int> handling = new HashSet<int>();
            // Each TLO contributes the attribute id stored in its Handling attribute; duplicates
            // collapse in the set.
            IEnumerator tlos = driver.GetTLOEnumerator();
            while (tlos.MoveNext())
                handling.Add(driver.GetTLOAttributeId(Convert.ToInt16(tlos.Current), (short)AttributeID.Handling));
            List<string> notReached = new List<string>();
            // A rule named StartCompute_X is matched by the eAttributeIdx member named X.
            // Enum.Parse throws, and so fails the test, when no member has that name.
            foreach (MethodInfo rule in assembly.GetType("DeviceDriver.AttributeComputation.CAttributeComputation").GetMethods(Declared))
                if (rule.Name.StartsWith("StartCompute_") && !handling.Contains((int)Enum.Parse(attributes, rule.Name.Substring("StartCompute_".Length))))
                    notReached.Add(rule.Name);
            return notReached;
        }

        /// <returns>The item ids the DD methods hand __ddc__item_id as constants (ldc.i4 or ldc.i4.s, then the call).</returns>
        private static SortedSet<int> ItemIdsOfTheMethods(IDeviceDriver driver) {
            SortedSet<int> items = new SortedSet<int>();
            foreach (Type type in driver.GetType().Assembly.GetTypes()) {
                if (!type.FullName.StartsWith("DeviceDriver.DDMethods.CDDMethod"))
                    continue;
                foreach (MethodInfo method in type.GetMethods(Declared)) {
                    MethodBody body = method.GetMethodBody();
                    // A method without a body, such as an abstract one, gives an empty array and
                    // so no matches.
                    byte[] il = body == null ? new byte[0] : body.GetILAsByteArray();
                    // Starts at 5 so that il[i - 5] exists for the ldc.i4 check, and stops while
                    // the four token bytes after the call opcode still fit. Bytes are walked
                    // without decoding opcode boundaries; a token that does not resolve is skipped
                    // by the catch below.
                    for (int i = 5; i + 4 < il.Length; i++) {
                        // Skips unless the byte is call (0x28) and is preceded either by ldc.i4.s
                        // (0x1F plus one operand byte) or by ldc.i4 (0x20 plus four operand
                        // bytes).
                        if (il[i] != 0x28 || il[i - 2] != 0x1F && il[i - 5] != 0x20)
                            continue;
                        MethodBase callee;
                        try { callee = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)); }
                        catch (Exception) { continue; }
                        if (callee.Name == "__ddc__item_id")
                            items.Add(il[i - 2] == 0x1F ? (sbyte)il[i - 1] : BitConverter.ToInt32(il, i - 4));
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// An item id resolves when it is a TLO of the driver, or a record whose members
        /// (0x80000000..0x80000005) mapItemXMember2Param resolves.
        /// </summary>
        private static bool Resolves(IDeviceDriver driver, int item) {
            if (driver.GetTLOKind((short)item) != eTLOKind.TLO_Unknown)
                return true;
            MethodInfo map = driver.GetType().Assembly.GetType("DeviceDriver.DDMethods.CDDMethod").GetMethod("mapItemXMember2Param", Declared);
            // Tries the six members 0x80000000 through 0x80000005; a nonzero result from
            // mapItemXMember2Param for any of them counts as resolved.
            for (uint member = 0x80000000; member <= 0x80000005; member++)
                if (Convert.ToInt32(map.Invoke(null, new object[] { (uint)item, member, 0 })) != 0)
                    return true;
            return false;
        }
    }
}

/*
 * Exercises the model classes directly, with no host or server. The tests link nozzles to each
 * equipment family, follow ModulePath down to the nozzles, and switch heads between plain and
 * spherical. They also toggle weld settings that flip per-type ReadOnly attributes, run the
 * parameter checks and allowance helpers, and load projects from binary and XML files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using NSAS;
using NSAS.ModelComp;
using Xunit;

// SetPropertyReadOnly changes shared attribute instances, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NSAS.Tests
{
    public class ModelTests
    {
        [Fact]
        public void AddNozzleLinksEachFamilyAndDeleteNozzleTakesItOff()
        {
            var cylinder = new Equipment1();
            var nozzle = new Nozzle12();
            // AddNozzle also sets the nozzle's Equipment back-reference, and DeleteNozzle removes
            // the nozzle from NozzleList.
            cylinder.AddNozzle(nozzle);
            Assert.Same(cylinder, nozzle.Equipment);
            Assert.Same(nozzle, Assert.Single(cylinder.NozzleList));
            cylinder.DeleteNozzle(nozzle);
            Assert.Empty(cylinder.NozzleList);

            // Each remaining family gets one of its own nozzle types, and each nozzle must point
            // back to its owner.
            var head = new Equipment2(); head.AddNozzle(new Nozzle26());
            var cone = new Equipment3(); cone.AddNozzle(new Nozzle39());
            var dished = new Equipment4(); dished.AddNozzle(new Nozzle46());
            var cover = new Equipment6(); cover.AddNozzle(new Nozzle65());
            var lug = new Equipment7(); lug.AddNozzle(new Nozzle73());
            var flange = new Equipment8(); flange.AddNozzle(new Nozzle84());
            foreach (EquipmentBase equipment in new EquipmentBase[] { head, cone, dished, cover, lug, flange })
            {
                Assert.Same(equipment, Assert.Single(equipment.NozzleList).Equipment);
            }
        }

        [Fact]
        public void ModulePathNamesNewNozzlesAndMovesExistingOnes()
        {
            var cylinder = new Equipment1();
            cylinder.AddNozzle(new Nozzle11());
            cylinder.AddNozzle(new Nozzle14());
            // Nozzles with no path are named by their 1-based position under the equipment folder:
            // Nozzle_1, Nozzle_2.
            cylinder.ModulePath = @"C:\prj\Cyl";
            Assert.Equal(@"C:\prj\Cyl\Nozzle_1", cylinder.NozzleList[0].ModulePath);
            Assert.Equal(@"C:\prj\Cyl\Nozzle_2", cylinder.NozzleList[1].ModulePath);

            // A nozzle that already has a path keeps only its last segment, so C:\old\N7 moves to
            // D:\new\N7.
            cylinder.NozzleList[1].ModulePath = @"C:\old\N7";
            cylinder.ModulePath = @"D:\new";
            Assert.Equal(@"D:\new\Nozzle_1", cylinder.NozzleList[0].ModulePath);
            Assert.Equal(@"D:\new\N7", cylinder.NozzleList[1].ModulePath);

            // A bare name with no folder is kept the same way: N5 becomes E:\top\N5.
            cylinder.NozzleList[0].ModulePath = "N5";
            cylinder.ModulePath = @"E:\top";
            Assert.Equal(@"E:\top\N5", cylinder.NozzleList[0].ModulePath);
        }

        [Fact]
        public void SphereSwitchRenamesHeadAndNozzlesAndChangesBranchId()
        {
            var head = new Equipment2();
            var axial = new Nozzle21();
            var normal = new Nozzle24();
            head.AddNozzle(axial);
            head.AddNozzle(normal);
            Assert.Equal("21", axial.GetNozzleID());

            // Turning the sphere on renames the head and its nozzles, sets the axial nozzle's Prjt
            // to 1500, and moves the IDs from 21 and 24 to 51 and 54.
            head.IsSphere = true;
            Assert.Equal(ProjectManager.EquipName5, head.Name);
            Assert.Equal(ProjectManager.ModelName51, axial.Name);
            Assert.Equal(ProjectManager.ModelName54, normal.Name);
            Assert.Equal(1500, axial.Prjt);
            Assert.Equal("51", axial.GetNozzleID());
            Assert.Equal("54", normal.GetNozzleID());

            // Turning it off restores the names, Prjt 800 and the IDs 21 and 24.
            head.IsSphere = false;
            Assert.Equal(ProjectManager.EquipName2, head.Name);
            Assert.Equal(ProjectManager.ModelName21, axial.Name);
            Assert.Equal(800, axial.Prjt);
            Assert.Equal("24", normal.GetNozzleID());
            // A nozzle with no equipment still reports its own ID.
            Assert.Equal("81", new Nozzle81().GetNozzleID());
        }

        [Fact]
        public void WeldSwitchesSetReadOnlyStateAndEveryNozzleConstructs()
        {
            var cylinder = new Equipment1();
            var nozzle = new Nozzle11();
            cylinder.AddNozzle(nozzle);
            // The descriptors are fetched once, yet their IsReadOnly reflects the attribute state
            // at the time of each assertion.
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(nozzle);

            // Switching the weld off forces RFO on, locks CHs, and leaves RFo and Dot editable.
            nozzle.CH = false;
            Assert.True(nozzle.RFO);
            Assert.True(properties["CHs"].IsReadOnly);
            Assert.False(properties["RFo"].IsReadOnly);
            Assert.False(properties["Dot"].IsReadOnly);

            // Switching it on clears RFO and unlocks CHs; setting RFO clears CH, so the two stay
            // exclusive.
            nozzle.CH = true;
            Assert.False(nozzle.RFO);
            Assert.False(properties["CHs"].IsReadOnly);

            nozzle.RFO = true;
            Assert.False(nozzle.CH);

            // The flange nozzles carry their own ReadOnly attributes, so each switch shows apart.
            var welded = new Nozzle83();
            PropertyDescriptorCollection flangeProperties = TypeDescriptor.GetProperties(welded);
            Assert.True(flangeProperties["CHs"].IsReadOnly);
            Assert.False(flangeProperties["RFo"].IsReadOnly);
            welded.RFI = false;
            Assert.True(flangeProperties["RFi"].IsReadOnly);
            // A second Nozzle83 changes the same per-type attributes that welded's descriptors
            // read, so CHs shows unlocked; RefreshGUI reapplies welded's own state and locks CHs
            // again.
            new Nozzle83().CH = true;
            Assert.False(flangeProperties["CHs"].IsReadOnly);
            welded.RefreshGUI();
            Assert.True(flangeProperties["CHs"].IsReadOnly);

            // Each listed nozzle type must build through its parameterless constructor.
            foreach (Type type in new[] { typeof(Nozzle61), typeof(Nozzle62), typeof(Nozzle63), typeof(Nozzle64), typeof(Nozzle65), typeof(Nozzle81), typeof(Nozzle82), typeof(Nozzle84) })
            {
                Assert.NotNull(Activator.CreateInstance(type));
            }
        }

        [Fact]
        public void ParamCheckReportsTinyFillets()
        {
            var nozzle = new Nozzle11();
            // Default values raise no message.
            Assert.Empty(nozzle.paramCheckResult());

            // A fillet size of 1e-6 is reported under key 703.
            nozzle.CHs = 1e-6;
            Assert.Equal("壳体侧倒角尺寸CHs太小", nozzle.paramCheckResult()[703]);

            // With CHs fixed, a zero CHt is reported under the same key 703 with its own message.
            nozzle.CHs = 20;
            nozzle.CHt = 0;
            Assert.Equal("接管侧倒角尺寸CHt太小", nozzle.paramCheckResult()[703]);
        }

        [Fact]
        public void AllowanceHelpersUseEquipmentC1AndC2()
        {
            // With C1 0.5 and C2 1.5, the expected values fit 20 − (0.5 + 1.5) = 18 for thickness
            // and 100 + 2 × (0.5 + 1.5) = 104 for distance.
            var cylinder = new Equipment1 { C1 = 0.5, C2 = 1.5 };
            var nozzle = new Nozzle11();
            cylinder.AddNozzle(nozzle);
            Assert.Equal(18.0, nozzle.CalThickness("", 20.0), 9);
            Assert.Equal(104.0, nozzle.CalDis("", 100.0), 9);
        }

        [Fact]
        public void DerivedValuesFollowTheirInputs()
        {
            var flangeHead = new Equipment8();
            // Ls is derived: 500 by default, 250 once ts is 5, and exactly 0 once Dis is 0.
            Assert.Equal(500.0, flangeHead.Ls, 9);
            flangeHead.ts = 5;
            Assert.Equal(2.5 * 100, flangeHead.Ls, 9);
            flangeHead.Dis = 0;
            Assert.Equal(0.0, flangeHead.Ls);

            var cover = new Equipment6();
            // dnut follows db: 40.8 with the default, 51.0 with db 30.
            Assert.Equal(40.8, cover.dnut, 9);
            cover.db = 30;
            Assert.Equal(51.0, cover.dnut, 9);

            Assert.Equal(23.7525, new Nozzle81().D2, 9);
        }

        [Fact]
        public void FlangeCloneCopiesAndClearDataZeroesDimensions()
        {
            // Every property gets a non-default value, so a property that Clone misses would show
            // as a mismatch in the reflection loop.
            var flange = new Flange { C = 1, Db = 2, DN = 3, Dof = 4, Dto = 5, H = 6, hw = 7, IsEnabled = true, L = 8, n = 9, N = 10, PN = 11, StdIndex = 1, Type = 1 };
            Flange copy = flange.Clone();
            Assert.NotSame(flange, copy);
            foreach (var property in typeof(Flange).GetProperties())
            {
                Assert.Equal(property.GetValue(flange), property.GetValue(copy));
            }

            // ClearData zeroes the seven dimensions and n but keeps DN; the original's Dof of 4
            // shows the clone is a separate object.
            copy.ClearData();
            Assert.Equal(new double[] { 0, 0, 0, 0, 0, 0, 0 }, new[] { copy.Dof, copy.Db, copy.C, copy.H, copy.N, copy.L, copy.Dto });
            Assert.Equal(0, copy.n);
            Assert.Equal(3, copy.DN);
            Assert.Equal(4, flange.Dof);
        }

        [Fact]
        public void LoadFromFileReadsSasAndSasxAndLoadFromXmlFileReadsXml()
        {
            var cylinder = new Equipment1 { AliasName = "E1" };
            cylinder.AddNozzle(new Nozzle13 { AliasName = "N1" });
            var project = new SASProject { new KeyValuePair<string, EquipmentBase>("k1", cylinder) };
            // A fresh temporary folder per run keeps the files apart, and the finally block
            // deletes it with its contents.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // The .sas file holds the serialized project alone, while the .SASX file puts the
                // UTF-8 text NSASOnline4 in front of it; the upper-case extension shows that
                // LoadFromFile accepts it regardless of case.
                foreach (string name in new[] { "p.sas", "p.SASX" })
                {
                    string file = Path.Combine(folder, name);
                    using (var stream = File.Create(file))
                    {
                        if (name.EndsWith("SASX"))
                        {
                            byte[] header = Encoding.UTF8.GetBytes("NSASOnline4");
                            stream.Write(header, 0, header.Length);
                        }
                        new BinaryFormatter().Serialize(stream, project);
                    }
                    // After loading, each nozzle points back to its loaded equipment and has a
                    // WorkingCase set.
                    SASProject loaded = SASProject.LoadFromFile(file);
                    Assert.Equal("k1", loaded[0].Key);
                    NozzleBase nozzle = Assert.Single(loaded[0].Value.NozzleList);
                    Assert.Equal("N1 : 圆筒倾斜接管无补强", nozzle.GetTreeNodeName());
                    Assert.Same(loaded[0].Value, nozzle.Equipment);
                    Assert.NotNull(nozzle.WorkingCase);
                }

                // A file that holds something other than a project is refused before its objects are built.
                string otherFile = Path.Combine(folder, "other.sas");
                using (var stream = File.Create(otherFile))
                {
                    // A Hashtable is a serializable object that is not a SASProject.
                    new BinaryFormatter().Serialize(stream, new System.Collections.Hashtable());
                }
                Assert.Throws<SerializationException>(() => SASProject.LoadFromFile(otherFile));

                string xmlFile = Path.Combine(folder, "p.xml");
                // xsi:type picks the concrete classes, Equipment2 and Nozzle24, and IsSphere true
                // turns both labels into the sphere names.
                File.WriteAllText(xmlFile, "<ArrayOfKeyValuePairOfStringEquipmentBase xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><KeyValuePairOfStringEquipmentBase><Key>k2</Key>"
                    + "<Value xsi:type=\"Equipment2\"><NozzleList><NozzleBase xsi:type=\"Nozzle24\"><AliasName>N2</AliasName></NozzleBase></NozzleList><AliasName>H1</AliasName><IsSphere>true</IsSphere></Value>"
                    + "</KeyValuePairOfStringEquipmentBase></ArrayOfKeyValuePairOfStringEquipmentBase>");
                var item = Assert.Single(SASProject.LoadFromXmlFile(xmlFile));
                Assert.Equal("k2", item.Key);
                Assert.Equal("H1 : 球形封头", item.Value.GetTreeNodeName());
                NozzleBase headNozzle = Assert.Single(item.Value.NozzleList);
                Assert.Same(item.Value, headNozzle.Equipment);
                Assert.Equal("N2 : 球形封头法向接管普通补强", headNozzle.GetTreeNodeName());
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void TreeAndGridLabels()
        {
            var cylinder = new Equipment1 { AliasName = "E1" };
            // Labels take the form "AliasName : type name"; with no alias the text starts with " :
            // ".
            Assert.Equal("E1 : 圆筒", cylinder.GetTreeNodeName());
            Assert.Equal(" : 圆筒径向接管无补强", new Nozzle11().GetTreeNodeName());
            // GetPropertys returns text that names the model's properties, C2 for the cylinder and
            // RFi for the nozzle.
            Assert.Contains("C2", cylinder.GetPropertys());
            Assert.Contains("RFi", new Nozzle11().GetPropertys());
        }
    }
}

/*
 * Tests the entity context against a fresh SQLite file: the constructor deletes DCDB.db and reruns
 * the schema script, and xUnit builds a new instance per test. Save adds mixed entities through
 * their runtime-typed sets and commits, then replaces the context so that queries read stored rows
 * rather than tracked objects.
 */
namespace EntityDB.Tests
{
    using System;
    using System.Data.Common;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class DCDBEntitiesTests
    {
        DCDBEntities db = new();

        public DCDBEntitiesTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            File.Delete("DCDB.db");
            db.Database.ExecuteSqlCommand(File.ReadAllText("DCDB.sql"));
        }

        void Save(params object[] entities)
        {
            Array.ForEach(entities, entity => db.Set(entity.GetType()).Add(entity));
            db.SaveChanges();
            db = new();
        }

        [Fact]
        public void FormulaListsAcupointsByPointIndex()
        {
            Save(new Huyet { Number = "26" });
            // "26" got AutoID 1 and "19" gets AutoID 2; PointIndex 1 points at AutoID 2, so
            // ordering yields "19" then "26".
            Save(new Huyet { Number = "19" }, new HuyetBoHuyet { BoHuyetID = 7, PointID = 1, PointIndex = 2 },
                new HuyetBoHuyet { BoHuyetID = 7, PointID = 2, PointIndex = 1 });
            Assert.Equal(new[] { "19", "26" }, from f in db.HuyetBoHuyets from h in db.Huyets
                where f.BoHuyetID == 7 && f.PointID == h.AutoID orderby f.PointIndex select h.Number);
        }

        [Fact]
        public void BodyMapItemsNameTheirFormulas()
        {
            // The IDs of 1 rely on the empty Body and SubBody taking the first AutoID in their new
            // tables.
            Save(new Body(), new BodyItem { BodyID = 1, BoHuyetID = 7 }, new SubBody(), new SubBodyItem { SubBodyID = 1, BoHuyetID = 8 });
            Assert.Equal(7, db.BodyItems.Single(i => i.BodyID == 1).BoHuyetID);
            Assert.Equal(8, db.SubBodyItems.Single(i => i.SubBodyID == 1).BoHuyetID);
        }

        [Fact]
        public void ProgramDataReadsBackByItsKeys()
        {
            Save(new GroupHuyet(), new GroupHuyetLink { GroupID = 1 }, new User { UserName = "admin", Password = "1234" },
                new SysPara { Field = "Lang", Value = "vi" }, new LangPara { LangID = "en", UserKey = "Huyet", Value = "Point" });
            // Find looks up by primary key, so the lone link must hold key 1.
            Assert.Equal(1, db.GroupHuyetLinks.Find(1).GroupID);
            Assert.Equal("1234", db.Users.Single(u => u.UserName == "admin").Password);
            Assert.Equal("vi", db.SysParas.Single(p => p.Field == "Lang").Value);
            Assert.Equal("Point", db.LangParas.Single(p => p.LangID == "en" && p.UserKey == "Huyet").Value);
        }
    }
}

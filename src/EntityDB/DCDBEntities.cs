/*
 * Entity Framework context with one set per entity class; tables take the unpluralized class
 * names, and keys follow the rules in OnModelCreating.
 */
namespace EntityDB
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;
    
    public class DCDBEntities : DbContext
    {
        /// <summary>
        /// The name= form needs a DCDBEntities connection string in the application config,
        /// otherwise EF throws.
        /// </summary>
        public DCDBEntities()
            : base("name=DCDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, GroupHuyet would map to a table named GroupHuyets instead of
            // GroupHuyet.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // EF's default key rule only finds Id or class-name-plus-Id, so any int property named
            // AutoID is made the key here.
            modelBuilder.Properties<int>().Where(p => p.Name == "AutoID").Configure(p => p.IsKey());
            // SubBody and GroupHuyetLink have no AutoID, so their keys are named explicitly.
            modelBuilder.Entity<SubBody>().HasKey(e => e.PositionID);
            modelBuilder.Entity<GroupHuyetLink>().HasKey(e => e.LinkID);
        }
    
        public virtual DbSet<GroupHuyet> GroupHuyets { get; set; }
        public virtual DbSet<HuyetBoHuyet> HuyetBoHuyets { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<Body> Bodies { get; set; }
        public virtual DbSet<BodyItem> BodyItems { get; set; }
        public virtual DbSet<SubBody> SubBodies { get; set; }
        public virtual DbSet<SubBodyItem> SubBodyItems { get; set; }
        public virtual DbSet<Huyet> Huyets { get; set; }
        public virtual DbSet<SysPara> SysParas { get; set; }
        public virtual DbSet<LangPara> LangParas { get; set; }
        public virtual DbSet<GroupHuyetLink> GroupHuyetLinks { get; set; }
    }
}

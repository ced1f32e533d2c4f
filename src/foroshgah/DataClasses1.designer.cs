using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace foroshgah
{
    [Database(Name = "data")]
    public class DataClasses1DataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public DataClasses1DataContext()
            : base(ConfigurationManager.ConnectionStrings["dataConnectionString"].ConnectionString, mappingSource)
        {
        }

        public DataClasses1DataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public DataClasses1DataContext(IDbConnection connection)
            : base(connection, mappingSource)
        {
        }

        public DataClasses1DataContext(string connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public DataClasses1DataContext(IDbConnection connection, MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public Table<khabarname> khabarnames
        {
            get { return this.GetTable<khabarname>(); }
        }

        public Table<kharid> kharids
        {
            get { return this.GetTable<kharid>(); }
        }

        public Table<modiriat> modiriats
        {
            get { return this.GetTable<modiriat>(); }
        }

        public Table<pishnahad> pishnahads
        {
            get { return this.GetTable<pishnahad>(); }
        }

        public Table<user> users
        {
            get { return this.GetTable<user>(); }
        }
    }
}

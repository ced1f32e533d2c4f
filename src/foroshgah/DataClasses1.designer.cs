using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace foroshgah
{
    [Database(Name = "data")]
    public class DataClasses1DataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public DataClasses1DataContext()
            : base(Connect(ConfigurationManager.ConnectionStrings["dataConnectionString"]), mappingSource)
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

        private static IDbConnection Connect(ConnectionStringSettings settings)
        {
            DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            return connection;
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

    [Table(Name = "dbo.modiriat")]
    public class modiriat : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _id;
        private string _matn;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        [Column(Storage = "_id", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    SendPropertyChanging();
                    _id = value;
                    SendPropertyChanged("id");
                }
            }
        }

        [Column(Storage = "_matn", DbType = "NVarChar(MAX)")]
        public string matn
        {
            get { return _matn; }
            set
            {
                if (_matn != value)
                {
                    SendPropertyChanging();
                    _matn = value;
                    SendPropertyChanged("matn");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Table(Name = "dbo.pishnahad")]
    public class pishnahad : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _id;
        private string _name;
        private string _famil;
        private string _mozoe;
        private string _email;
        private string _matn;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        [Column(Storage = "_id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    SendPropertyChanging();
                    _id = value;
                    SendPropertyChanged("id");
                }
            }
        }

        [Column(Storage = "_name", DbType = "NVarChar(50)")]
        public string name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    SendPropertyChanging();
                    _name = value;
                    SendPropertyChanged("name");
                }
            }
        }

        [Column(Storage = "_famil", DbType = "NVarChar(50)")]
        public string famil
        {
            get { return _famil; }
            set
            {
                if (_famil != value)
                {
                    SendPropertyChanging();
                    _famil = value;
                    SendPropertyChanged("famil");
                }
            }
        }

        [Column(Storage = "_mozoe", DbType = "NVarChar(50)")]
        public string mozoe
        {
            get { return _mozoe; }
            set
            {
                if (_mozoe != value)
                {
                    SendPropertyChanging();
                    _mozoe = value;
                    SendPropertyChanged("mozoe");
                }
            }
        }

        [Column(Storage = "_email", DbType = "NVarChar(50)")]
        public string email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    SendPropertyChanging();
                    _email = value;
                    SendPropertyChanged("email");
                }
            }
        }

        [Column(Storage = "_matn", DbType = "NVarChar(MAX)")]
        public string matn
        {
            get { return _matn; }
            set
            {
                if (_matn != value)
                {
                    SendPropertyChanging();
                    _matn = value;
                    SendPropertyChanged("matn");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Table(Name = "dbo.user")]
    public class user : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _id;
        private string _username;
        private string _password;
        private string _name;
        private string _famil;
        private string _email;
        private string _phone;
        private string _mobile;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        [Column(Storage = "_id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    SendPropertyChanging();
                    _id = value;
                    SendPropertyChanged("id");
                }
            }
        }

        [Column(Storage = "_username", DbType = "NVarChar(50)")]
        public string username
        {
            get { return _username; }
            set
            {
                if (_username != value)
                {
                    SendPropertyChanging();
                    _username = value;
                    SendPropertyChanged("username");
                }
            }
        }

        [Column(Storage = "_password", DbType = "NVarChar(50)")]
        public string password
        {
            get { return _password; }
            set
            {
                if (_password != value)
                {
                    SendPropertyChanging();
                    _password = value;
                    SendPropertyChanged("password");
                }
            }
        }

        [Column(Storage = "_name", DbType = "NVarChar(50)")]
        public string name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    SendPropertyChanging();
                    _name = value;
                    SendPropertyChanged("name");
                }
            }
        }

        [Column(Storage = "_famil", DbType = "NVarChar(50)")]
        public string famil
        {
            get { return _famil; }
            set
            {
                if (_famil != value)
                {
                    SendPropertyChanging();
                    _famil = value;
                    SendPropertyChanged("famil");
                }
            }
        }

        [Column(Storage = "_email", DbType = "NVarChar(50)")]
        public string email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    SendPropertyChanging();
                    _email = value;
                    SendPropertyChanged("email");
                }
            }
        }

        [Column(Storage = "_phone", DbType = "NVarChar(50)")]
        public string phone
        {
            get { return _phone; }
            set
            {
                if (_phone != value)
                {
                    SendPropertyChanging();
                    _phone = value;
                    SendPropertyChanged("phone");
                }
            }
        }

        [Column(Storage = "_mobile", DbType = "NVarChar(50)")]
        public string mobile
        {
            get { return _mobile; }
            set
            {
                if (_mobile != value)
                {
                    SendPropertyChanging();
                    _mobile = value;
                    SendPropertyChanged("mobile");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

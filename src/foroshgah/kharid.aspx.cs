/*
 * Combines the code-behind of a purchase form with the LINQ to SQL entity for dbo.kharid: the
 * Table and Column attributes map the five underscore fields, and the controls are ignored by the
 * mapping. Button2_Click checks page validation, converts the inputs into a new kharid instance,
 * inserts it and resets the text boxes. The master page later looks rows up by shomarefish to
 * answer tracking requests.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Web.UI.WebControls;

namespace foroshgah
{
    [Table(Name = "dbo.kharid")]
    public class kharid : System.Web.UI.Page, INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _id;
        /// <summary>
        /// Nullable decimals map to Decimal(18,0) columns, which store whole numbers only and may
        /// be NULL.
        /// </summary>
        private decimal? _codekala;
        private decimal? _meghdar;
        private decimal? _shomarefish;
        private string _sharh;

        protected DropDownList DropDownList1;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected TextBox TextBox3;
        protected RequiredFieldValidator RequiredFieldValidator3;
        protected TextBox TextBox4;
        protected TextBox TextBox5;
        protected Label labelmessage;
        protected Button Button2;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            // IsValid reflects the page's validators; when any fails the handler returns before
            // creating a DataContext, so nothing is written.
            if (!IsValid)
            {
                return;
            }
            DataClasses1DataContext db = new DataClasses1DataContext();
            kharid item = new kharid();
            // The stored code is the zero-based position of the selected entry, not its value:
            // choosing the third entry stores 2.
            item.codekala = DropDownList1.SelectedIndex;
            // Convert.ToInt32 throws FormatException for text that is not a whole number, such as
            // "12.5" or "abc", and OverflowException beyond the int range; the int then widens to
            // decimal.
            item.meghdar = Convert.ToInt32(TextBox3.Text);
            item.shomarefish = Convert.ToInt32(TextBox4.Text);
            item.sharh = TextBox5.Text;
            db.kharids.InsertOnSubmit(item);
            // The INSERT supplies no id; the database generates it and AutoSync.OnInsert writes it
            // back into item.id.
            db.SubmitChanges();
            labelmessage.Visible = true;
            // DropDownList1 keeps its selection; only the three text boxes are cleared.
            TextBox3.Text = "";
            TextBox4.Text = "";
            TextBox5.Text = "";
        }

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

        [Column(Storage = "_codekala", DbType = "Decimal(18,0)")]
        public decimal? codekala
        {
            get { return _codekala; }
            set
            {
                // Lifted comparison of nullable decimals: null against 5 counts as a change, null
                // against null does not.
                if (_codekala != value)
                {
                    SendPropertyChanging();
                    _codekala = value;
                    SendPropertyChanged("codekala");
                }
            }
        }

        [Column(Storage = "_meghdar", DbType = "Decimal(18,0)")]
        public decimal? meghdar
        {
            get { return _meghdar; }
            set
            {
                if (_meghdar != value)
                {
                    SendPropertyChanging();
                    _meghdar = value;
                    SendPropertyChanged("meghdar");
                }
            }
        }

        [Column(Storage = "_shomarefish", DbType = "Decimal(18,0)")]
        public decimal? shomarefish
        {
            get { return _shomarefish; }
            set
            {
                if (_shomarefish != value)
                {
                    SendPropertyChanging();
                    _shomarefish = value;
                    SendPropertyChanged("shomarefish");
                }
            }
        }

        [Column(Storage = "_sharh", DbType = "NVarChar(MAX)")]
        public string sharh
        {
            get { return _sharh; }
            set
            {
                if (_sharh != value)
                {
                    SendPropertyChanging();
                    _sharh = value;
                    SendPropertyChanged("sharh");
                }
            }
        }

        /// <summary>
        /// Passes one shared argument object with an empty property name before each field change,
        /// letting the DataContext capture original values.
        /// </summary>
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

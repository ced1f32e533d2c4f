/*
 * Serves both as the code-behind of an entry page and as the LINQ to SQL entity for
 * dbo.khabarname, with the Table and Column attributes mapping only the five underscore fields.
 * Button2_Click copies four text boxes into a fresh khabarname instance used purely as a data
 * object, inserts it and reveals lblmessage, while Button3_Click only resets the boxes. The
 * property setters raise change events so the DataContext can track edits.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Web.UI.WebControls;

namespace foroshgah
{
    [Table(Name = "dbo.khabarname")]
    public class khabarname : System.Web.UI.Page, INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared argument object with an empty property name is passed to every
        /// PropertyChanging call, so no allocation is made per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        protected RequiredFieldValidator RequiredFieldValidator1;
        protected TextBox TextBox2;
        protected RequiredFieldValidator RequiredFieldValidator2;
        protected TextBox TextBox3;
        protected RequiredFieldValidator RequiredFieldValidator3;
        protected TextBox TextBox4;
        protected RequiredFieldValidator RequiredFieldValidator4;
        protected TextBox TextBox5;
        protected Label lblmessage;
        protected Button Button2;
        protected Button Button3;

        /// <summary>
        /// Only these fields are persisted; the controls and events have no Column attribute and
        /// are ignored by the mapping.
        /// </summary>
        private int _id;
        private string _keshvar;
        private string _ostan;
        private string _neshani;
        private string _codeposti;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears the inputs without touching the database or lblmessage.
        /// </summary>
        protected void Button3_Click(object sender, EventArgs e)
        {
            TextBox2.Text = "";
            TextBox3.Text = "";
            TextBox4.Text = "";
            TextBox5.Text = "";
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            DataClasses1DataContext db = new DataClasses1DataContext();
            // A separate instance holds the row; the page object handling the click is never
            // inserted.
            khabarname item = new khabarname();
            item.keshvar = TextBox2.Text;
            item.ostan = TextBox3.Text;
            item.neshani = TextBox4.Text;
            item.codeposti = TextBox5.Text;
            // id stays 0 here because the database generates it; AutoSync.OnInsert makes
            // SubmitChanges copy the new value back into item.id.
            db.khabarnames.InsertOnSubmit(item);
            db.SubmitChanges();
            // Unlike the reset handler, this one leaves the boxes holding their text after saving.
            lblmessage.Visible = true;
        }

        [Column(Storage = "_id", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int id
        {
            get { return _id; }
            set
            {
                // The equality check skips both events when the value is unchanged, so reassigning
                // the same value does not mark the row as modified.
                if (_id != value)
                {
                    SendPropertyChanging();
                    _id = value;
                    SendPropertyChanged("id");
                }
            }
        }

        [Column(Storage = "_keshvar", DbType = "NVarChar(50)")]
        public string keshvar
        {
            get { return _keshvar; }
            set
            {
                if (_keshvar != value)
                {
                    SendPropertyChanging();
                    _keshvar = value;
                    SendPropertyChanged("keshvar");
                }
            }
        }

        [Column(Storage = "_ostan", DbType = "NVarChar(50)")]
        public string ostan
        {
            get { return _ostan; }
            set
            {
                if (_ostan != value)
                {
                    SendPropertyChanging();
                    _ostan = value;
                    SendPropertyChanged("ostan");
                }
            }
        }

        /// <summary>
        /// neshani is the only NVarChar(MAX) column here; keshvar, ostan and codeposti hold at most
        /// 50 characters.
        /// </summary>
        [Column(Storage = "_neshani", DbType = "NVarChar(MAX)")]
        public string neshani
        {
            get { return _neshani; }
            set
            {
                if (_neshani != value)
                {
                    SendPropertyChanging();
                    _neshani = value;
                    SendPropertyChanged("neshani");
                }
            }
        }

        [Column(Storage = "_codeposti", DbType = "NVarChar(50)")]
        public string codeposti
        {
            get { return _codeposti; }
            set
            {
                if (_codeposti != value)
                {
                    SendPropertyChanging();
                    _codeposti = value;
                    SendPropertyChanged("codeposti");
                }
            }
        }

        /// <summary>
        /// Raised before the field changes so the DataContext can record the original values ahead
        /// of an update.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field is assigned, carrying the property's name; nothing happens when
        /// no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

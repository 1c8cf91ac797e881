using System.Data;
using System.Windows.Forms;

namespace ZnCommon.MyControl
{
    public partial class MyC1FlexGrid
    {
        /// <summary>The BindingSource the rows come from, for the search box (MyQuery); null when unbound.</summary>
        internal BindingSource BoundSource => DataBindingSource;

        /// <summary>The DataTable behind the rows, or null.</summary>
        internal DataTable BoundTable => DataTable;
    }
}

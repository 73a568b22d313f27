public sealed class ListItemStyling {
    public sealed class ItemLayout {
        #region Member untuk _ParameterPrint
        private string _Pagenumber    = string.Empty;
        private System.Drawing.Size _Pagesize         = new System.Drawing.Size(100, 90);
        private System.Drawing.Point _Pageoffset       = new System.Drawing.Point(0, 0);
        private string _datanumber = string.Empty;
        private System.Drawing.Rectangle _datalabel  = new System.Drawing.Rectangle(5, 55, 100, 24);
        private System.Drawing.Font _datatextfont = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8, System.Drawing.FontStyle.Bold);
        private System.Drawing.ContentAlignment _datatextalignment = System.Drawing.ContentAlignment.MiddleLeft;
        private System.Drawing.Color _datatextcolor   = System.Drawing.Color.Black;
        private System.Drawing.Color _datatextshowcolor = System.Drawing.Color.SteelBlue;
        private System.Drawing.Color _datatextshadowcolor  = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        private int _datatextshowoffset   = 1;
        private string _datadate = string.Empty;
        private System.Drawing.Rectangle _datadatelabel  = new System.Drawing.Rectangle(5, 70, 100, 24);
        private System.Drawing.Font _datadatetextfont = new System.Drawing.Font(ResourceStrings.GetString(2118602519), 8, System.Drawing.FontStyle.Bold);
        private System.Drawing.ContentAlignment _datadatealignment = System.Drawing.ContentAlignment.MiddleLeft;
        private System.Drawing.Color _datadatedatecolor   = System.Drawing.Color.Black;
        private System.Drawing.Color _datadatashowecolor = System.Drawing.Color.SteelBlue;
        private System.Drawing.Color _datadateshadowcolor  = System.Drawing.Color.FromArgb(40, 0, 0, 0);
        private int _datadatashoweroffset   = 1;        
        private System.Drawing.Image _showImage       = null;
        private System.Drawing.Rectangle _showImageRectangle = new System.Drawing.Rectangle(26, 3, 48, 48);
        private bool _showImagetransparencyColor   = false;
        #endregion
    }

    [System.Reflection.DefaultMember("Item")]
    public sealed class ItemCollection : System.Collections.CollectionBase {
        private ListItem owner;

        #region Constructor
        public ItemCollection (ListItem owner){
            this.owner = owner;
        }
        #endregion
    }
}

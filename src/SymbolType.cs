namespace LibraryConfig
{
    /// <summary>
    /// Pairs a numeric id with a display name; both are settable after construction.
    /// </summary>
    class SymbolType
    {
        public SymbolType(int ai_id, string as_name)
        {
            ST_id = ai_id;
            ST_name = as_name;
        }
        public int ST_id{set; get;}
        public string ST_name{set; get;}
    }
}

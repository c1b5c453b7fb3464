namespace UFIDA.U8.CALLATEC.Quote
{
    /// <summary>
    /// 窗体间共享的状态
    /// </summary>
    public static class SharedState
    {
        /// <summary>
        /// 最近一次查询的SQL，bind()用它刷新
        /// </summary>
        public static string comSql = null;

        /// <summary>
        /// 修改窗体保存后为"1"
        /// </summary>
        public static string editQuote = null;
    }
}

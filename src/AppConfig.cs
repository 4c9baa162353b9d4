namespace DimensioningTool
{
    /// <summary>
    /// アプリケーション共通の設定
    /// </summary>
    public static class AppConfig
    {
        /// <summary>
        /// 穴寸法の後記入文字を引く INI。どのファイルを読むかはどこにも定められていないため、何も読み込まない
        /// (null のまま)。
        /// </summary>
        public static IniFile HoleDimIni { get; set; }
    }
}

using Mileria.GXW3.Resource.StringTable.Managed;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.OffsetGainTypeFXV
{
    /// <summary>
    /// 文字列ID定義クラス
    /// </summary>
    class StringID
    {
        /// <summary>
        /// DAユニット入力値エラー
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_DA_INPUT_VAL_ERR = (GXW3StringID)2000001;
        
        /// <summary>
        /// オフセット調整値エラー
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_OFFSET_ERR = (GXW3StringID)2000002;

        /// <summary>
        /// ゲイン調整値エラー
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_GAIN_ERR = (GXW3StringID)2000003;

		/// <summary>
		/// ユニット選択エラー
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_UNIT_ERR = (GXW3StringID)2000004;

        /// <summary>
        /// 設定変更可能
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANGE_SET = (GXW3StringID)2000005;

		/// <summary>
		/// チャネル選択エラー
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_CH_SELECT_ERR = (GXW3StringID)2000006;		

		/// <summary>
		/// AD調整 オフセット
		/// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_AD_CONFIRMATION_OFFSET = (GXW3StringID)2000007;

        /// <summary>
        /// AD調整 ゲイン
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_AD_CONFIRMATION_GAIN = (GXW3StringID)2000008;

        /// <summary>
        /// 調整値登録失敗エラー
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_REGIST_ERR = (GXW3StringID)2000009;
        
        /// <summary>
        /// エラー解除失敗エラー
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERRCLEAR_ERR = (GXW3StringID)2000010;

		/// <summary>
		/// [Primary]ポート接続失敗エラー
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_COMOPEN = (GXW3StringID)2000011;

        /// <summary>
        /// エラーコード未取得
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERRCODE_DEFAULT = (GXW3StringID)2000012;

        /// <summary>
        /// AD変換ICから値読み出し
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_REGIST_VER = (GXW3StringID)2000013;

        /// <summary>
        /// AD変換ICに値設定
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_START_AD_VER_C = (GXW3StringID)2000014;

        /// <summary>
        /// DA変換ICに値設定
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_START_DA_VER_C = (GXW3StringID)2000015;

        /// <summary>
        /// オフセット・ゲイン値設定エラー
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_OFFSETGAIN_SHIFT_ERR = (GXW3StringID)2000016;

        /// <summary>
        /// 【オフセット・ゲイン値】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_OFFSET_GAIN_SETTING = (GXW3StringID)2000017;

        /// <summary>
        /// 【実行対象指定】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_EXCUTE_SETTING = (GXW3StringID)2000018;

        /// <summary>
        /// 【対象ユニット】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_TARGET_UNIT = (GXW3StringID)2000019;

        /// <summary>
        /// 【エラーコード】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERROR_CODE = (GXW3StringID)2000020;

        /// <summary>
        /// 【エラー解除】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERROR_CLEAR = (GXW3StringID)2000021;

        /// <summary>
        /// 【両CH一括設定】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_SELECT_CHANNEL = (GXW3StringID)2000022;

        /// <summary>
        /// 【オフセット調整値状態】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_OFFSET_STATE = (GXW3StringID)2000023;

        /// <summary>
        /// 【ゲイン調整値状態】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_GAIN_STATE = (GXW3StringID)2000024;

        /// <summary>
        /// 【オフセット調整値】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_OFFSET_SETTING = (GXW3StringID)2000025;

        /// <summary>
        /// 【ゲイン調整値】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_GAIN_SETTING = (GXW3StringID)2000026;

        /// <summary>
        /// 閉じる
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_DIALOG_CLOSE = (GXW3StringID)2000027;

        /// <summary>
        /// チャネル1
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL1 = (GXW3StringID)2000028;

        /// <summary>
        /// チャネル2
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL2 = (GXW3StringID)2000029;

        /// <summary>
        /// チャネル3
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL3 = (GXW3StringID)2000030;

        /// <summary>
        /// チャネル4
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL4 = (GXW3StringID)2000031;

        /// <summary>
        /// チャネル5
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL5 = (GXW3StringID)2000032;

        /// <summary>
        /// チャネル6
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL6 = (GXW3StringID)2000033;

        /// <summary>
        /// チャネル7
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL7 = (GXW3StringID)2000034;

        /// <summary>
        /// チャネル8
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL8 = (GXW3StringID)2000035;

        /// <summary>
        /// AD調整エリアの説明
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_AD_DLG_DESCRIPTION = (GXW3StringID)2000036;

        /// <summary>
        /// オフセット調整値
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ADJUSTMENT_VALUE = (GXW3StringID)2000037;

        /// <summary>
        /// オフセット調整値（＋DIFF）
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ADJUSTMENT_VALUE_PLUS = (GXW3StringID)2000038;

        /// <summary>
        /// オフセット調整値（－DIFF）
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ADJUSTMENT_VALUE_MINUS = (GXW3StringID)2000039;

        /// <summary>
        /// 入力CH No
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ADJUSTMENT_CHANNEL_NO = (GXW3StringID)2000040;

        /// <summary>
        /// 入力ch
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ADJUSTMENT_CHANNEL_NO_GRID = (GXW3StringID)2000041;

        /// <summary>
        /// 入力CH1
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL1_LABEL = (GXW3StringID)2000042;

        /// <summary>
        /// 入力CH2
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL2_LABEL = (GXW3StringID)2000043;

        /// <summary>
        /// 入力CH3
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL3_LABEL = (GXW3StringID)2000044;

        /// <summary>
        /// 入力CH4
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL4_LABEL = (GXW3StringID)2000045;

        /// <summary>
        /// 入力CH5
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL5_LABEL = (GXW3StringID)2000046;

        /// <summary>
        /// 入力CH6
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL6_LABEL = (GXW3StringID)2000047;

        /// <summary>
        /// 入力CH7
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL7_LABEL = (GXW3StringID)2000048;

        /// <summary>
        /// 入力CH8
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CHANNEL8_LABEL = (GXW3StringID)2000049;

        /// <summary>
        /// DA調整エリアの説明
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_DA_DLG_DESCRIPTION = (GXW3StringID)2000050;

        /// <summary>
        /// 出力CH No
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ADJUSTMENT_USER_RANGE = (GXW3StringID)2000051;

        /// <summary>
        /// 出力ch
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_V = (GXW3StringID)2000052;

        /// <summary>
        /// 出力ch
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_I = (GXW3StringID)2000053;

        /// <summary>
        /// 出力CH1(V0～10V)
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_V1 = (GXW3StringID)2000054;

        /// <summary>
        /// 出力CH2(V±10V)
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_V2 = (GXW3StringID)2000055;

        /// <summary>
        /// 出力CH3(V1-5V)
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_V3 = (GXW3StringID)2000056;

        /// <summary>
        /// 出力CH4(V1-5V)
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_V4 = (GXW3StringID)2000057;

        /// <summary>
        /// 出力CH1(I4-20mA)
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_I1 = (GXW3StringID)2000058;

        /// <summary>
        /// 出力CH2(I4-20mA)
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_USER_RANGE_I2 = (GXW3StringID)2000059;

        /// <summary>
        /// 調整値の説明
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ADJUSTMENT_VALUE_DESCRIPTION = (GXW3StringID)2000060;

        /// <summary>
        /// 詳細
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERROR_DETAIL = (GXW3StringID)2000061;

        /// <summary>
        /// エラーコード詳細
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERROR_INFO_DETAIL = (GXW3StringID)2000062;

        /// <summary>
        /// 【エラーコード】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CODE = (GXW3StringID)2000063;

        /// <summary>
        /// 【内容】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_CONTENT = (GXW3StringID)2000064;

        /// <summary>
        /// 【対処方法】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_DISPOSAL = (GXW3StringID)2000065;

        /// <summary>
        /// 定義されていないエラーコードです。
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERR_UNKNOWN_DESCRIPTION = (GXW3StringID)2000066;

        /// <summary>
        ///  エラーコードに関する詳細を調査して、トレーニングモニタに表示したエラーログを添えて、販売店綱へご連絡ください。
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_ERR_UNKNOWN_SOLUTION = (GXW3StringID)2000067;

        /// <summary>
        /// 完了
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_END_VER = (GXW3StringID)2000068;

        /// <summary>
        ///【ユニット選択エラー】
        /// </summary>
        public const GXW3StringID IDS_INTELLIOFFSET_UNIT_CHANGE_ERROR = (GXW3StringID)2000069;
        

		/// <summary>
		/// [0000]エラーが発生していません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4000000 = (GXW3StringID)4000000;
		
		/// <summary>
		/// [0101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006657 = (GXW3StringID)4006657;
		
		/// <summary>
		/// [0102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006658 = (GXW3StringID)4006658;
		
		/// <summary>
		/// [0103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006659 = (GXW3StringID)4006659;
		
		/// <summary>
		/// [0104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006660 = (GXW3StringID)4006660;
		
		/// <summary>
		/// [0105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006661 = (GXW3StringID)4006661;
		
		/// <summary>
		/// [0106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006662 = (GXW3StringID)4006662;
		
		/// <summary>
		/// [0107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006663 = (GXW3StringID)4006663;
		
		/// <summary>
		/// [0108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006664 = (GXW3StringID)4006664;
		
		/// <summary>
		/// [0201]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006673 = (GXW3StringID)4006673;
		
		/// <summary>
		/// [0202]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006674 = (GXW3StringID)4006674;
		
		/// <summary>
		/// [0203]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006675 = (GXW3StringID)4006675;
		
		/// <summary>
		/// [0204]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006676 = (GXW3StringID)4006676;
		
		/// <summary>
		/// [0205]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006677 = (GXW3StringID)4006677;
		
		/// <summary>
		/// [0206]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006678 = (GXW3StringID)4006678;
		
		/// <summary>
		/// [0207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006679 = (GXW3StringID)4006679;
		
		/// <summary>
		/// [0208]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006680 = (GXW3StringID)4006680;
		
		/// <summary>
		/// [1101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006689 = (GXW3StringID)4006689;
		
		/// <summary>
		/// [1102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006690 = (GXW3StringID)4006690;
		
		/// <summary>
		/// [1103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006691 = (GXW3StringID)4006691;
		
		/// <summary>
		/// [1104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006692 = (GXW3StringID)4006692;
		
		/// <summary>
		/// [1105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006693 = (GXW3StringID)4006693;
		
		/// <summary>
		/// [1106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006694 = (GXW3StringID)4006694;
		
		/// <summary>
		/// [1107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006695 = (GXW3StringID)4006695;
		
		/// <summary>
		/// [1108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006696 = (GXW3StringID)4006696;
		
		/// <summary>
		/// [1201]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006705 = (GXW3StringID)4006705;
		
		/// <summary>
		/// [1202]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006706 = (GXW3StringID)4006706;
		
		/// <summary>
		/// [1203]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006707 = (GXW3StringID)4006707;
		
		/// <summary>
		/// [1204]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006708 = (GXW3StringID)4006708;
		
		/// <summary>
		/// [1205]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006709 = (GXW3StringID)4006709;
		
		/// <summary>
		/// [1206]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006710 = (GXW3StringID)4006710;
		
		/// <summary>
		/// [1207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006711 = (GXW3StringID)4006711;
		
		/// <summary>
		/// [1208]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006712 = (GXW3StringID)4006712;
		
		/// <summary>
		/// [1301]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006721 = (GXW3StringID)4006721;
		
		/// <summary>
		/// [1302]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006722 = (GXW3StringID)4006722;
		
		/// <summary>
		/// [1303]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006723 = (GXW3StringID)4006723;
		
		/// <summary>
		/// [1304]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006724 = (GXW3StringID)4006724;
		
		/// <summary>
		/// [1305]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006725 = (GXW3StringID)4006725;
		
		/// <summary>
		/// [1306]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006726 = (GXW3StringID)4006726;
		
		/// <summary>
		/// [1307]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006727 = (GXW3StringID)4006727;
		
		/// <summary>
		/// [1308]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006728 = (GXW3StringID)4006728;
		
		/// <summary>
		/// [1401]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006737 = (GXW3StringID)4006737;
		
		/// <summary>
		/// [1402]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006738 = (GXW3StringID)4006738;
		
		/// <summary>
		/// [1403]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006739 = (GXW3StringID)4006739;
		
		/// <summary>
		/// [1404]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006740 = (GXW3StringID)4006740;
		
		/// <summary>
		/// [1405]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006741 = (GXW3StringID)4006741;
		
		/// <summary>
		/// [1406]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006742 = (GXW3StringID)4006742;
		
		/// <summary>
		/// [1407]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006743 = (GXW3StringID)4006743;
		
		/// <summary>
		/// [1408]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006744 = (GXW3StringID)4006744;
		
		/// <summary>
		/// [1501]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006753 = (GXW3StringID)4006753;
		
		/// <summary>
		/// [1502]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006754 = (GXW3StringID)4006754;
		
		/// <summary>
		/// [1503]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006755 = (GXW3StringID)4006755;
		
		/// <summary>
		/// [1504]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006756 = (GXW3StringID)4006756;
		
		/// <summary>
		/// [1505]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006757 = (GXW3StringID)4006757;
		
		/// <summary>
		/// [1506]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006758 = (GXW3StringID)4006758;
		
		/// <summary>
		/// [1507]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006759 = (GXW3StringID)4006759;
		
		/// <summary>
		/// [1508]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006760 = (GXW3StringID)4006760;
		
		/// <summary>
		/// [1601]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006769 = (GXW3StringID)4006769;
		
		/// <summary>
		/// [1602]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006770 = (GXW3StringID)4006770;
		
		/// <summary>
		/// [1603]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006771 = (GXW3StringID)4006771;
		
		/// <summary>
		/// [1604]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006772 = (GXW3StringID)4006772;
		
		/// <summary>
		/// [1605]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006773 = (GXW3StringID)4006773;
		
		/// <summary>
		/// [1606]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006774 = (GXW3StringID)4006774;
		
		/// <summary>
		/// [1607]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006775 = (GXW3StringID)4006775;
		
		/// <summary>
		/// [1608]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006776 = (GXW3StringID)4006776;
		
		/// <summary>
		/// [1701]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006785 = (GXW3StringID)4006785;
		
		/// <summary>
		/// [1702]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006786 = (GXW3StringID)4006786;
		
		/// <summary>
		/// [1703]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006787 = (GXW3StringID)4006787;
		
		/// <summary>
		/// [1704]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006788 = (GXW3StringID)4006788;
		
		/// <summary>
		/// [1705]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006789 = (GXW3StringID)4006789;
		
		/// <summary>
		/// [1706]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006790 = (GXW3StringID)4006790;
		
		/// <summary>
		/// [1707]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006791 = (GXW3StringID)4006791;
		
		/// <summary>
		/// [1708]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006792 = (GXW3StringID)4006792;
		
		/// <summary>
		/// [1801]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006801 = (GXW3StringID)4006801;
		
		/// <summary>
		/// [1802]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006802 = (GXW3StringID)4006802;
		
		/// <summary>
		/// [1803]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006803 = (GXW3StringID)4006803;
		
		/// <summary>
		/// [1804]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006804 = (GXW3StringID)4006804;
		
		/// <summary>
		/// [1805]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006805 = (GXW3StringID)4006805;
		
		/// <summary>
		/// [1806]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006806 = (GXW3StringID)4006806;
		
		/// <summary>
		/// [1807]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006807 = (GXW3StringID)4006807;
		
		/// <summary>
		/// [1808]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006808 = (GXW3StringID)4006808;
		
		/// <summary>
		/// [1901]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006817 = (GXW3StringID)4006817;
		
		/// <summary>
		/// [1902]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006818 = (GXW3StringID)4006818;
		
		/// <summary>
		/// [1903]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006819 = (GXW3StringID)4006819;
		
		/// <summary>
		/// [1904]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006820 = (GXW3StringID)4006820;
		
		/// <summary>
		/// [1905]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006821 = (GXW3StringID)4006821;
		
		/// <summary>
		/// [1906]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006822 = (GXW3StringID)4006822;
		
		/// <summary>
		/// [1907]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006823 = (GXW3StringID)4006823;
	
		/// <summary>
		/// [1908]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006824 = (GXW3StringID)4006824;
		
		/// <summary>
		/// [2101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006849 = (GXW3StringID)4006849;
		
		/// <summary>
		/// [2102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006850 = (GXW3StringID)4006850;
		
		/// <summary>
		/// [2103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006851 = (GXW3StringID)4006851;
		
		/// <summary>
		/// [2104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006852 = (GXW3StringID)4006852;
		
		/// <summary>
		/// [2105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006853 = (GXW3StringID)4006853;
		
		/// <summary>
		/// [2106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006854 = (GXW3StringID)4006854;
		
		/// <summary>
		/// [2107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006855 = (GXW3StringID)4006855;
		
		/// <summary>
		/// [2108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006856 = (GXW3StringID)4006856;
		
		/// <summary>
		/// [2201]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006865 = (GXW3StringID)4006865;
		
		/// <summary>
		/// [2202]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006866 = (GXW3StringID)4006866;
		
		/// <summary>
		/// [2203]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006867 = (GXW3StringID)4006867;
		
		/// <summary>
		/// [2204]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006868 = (GXW3StringID)4006868;
		
		/// <summary>
		/// [2205]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006869 = (GXW3StringID)4006869;
		
		/// <summary>
		/// [2206]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006870 = (GXW3StringID)4006870;
		
		/// <summary>
		/// [2207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006871 = (GXW3StringID)4006871;
		
		/// <summary>
		/// [2208]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006872 = (GXW3StringID)4006872;
		
		/// <summary>
		/// [2401]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006897 = (GXW3StringID)4006897;
		
		/// <summary>
		/// [2402]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006898 = (GXW3StringID)4006898;
		
		/// <summary>
		/// [2403]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006899 = (GXW3StringID)4006899;
		
		/// <summary>
		/// [2404]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006900 = (GXW3StringID)4006900;
		
		/// <summary>
		/// [2405]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006901 = (GXW3StringID)4006901;
		
		/// <summary>
		/// [2406]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006902 = (GXW3StringID)4006902;
		
		/// <summary>
		/// [2407]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006903 = (GXW3StringID)4006903;
		
		/// <summary>
		/// [2408]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006904 = (GXW3StringID)4006904;
		
		/// <summary>
		/// [2501]DA変換ICからデータの読み出しに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006913 = (GXW3StringID)4006913;
		
		/// <summary>
		/// [2502]AD変換ICへのデータの書き込みに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006914 = (GXW3StringID)4006914;
		
		/// <summary>
		/// [2503]DA変換ICへのデータの書き込みに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006915 = (GXW3StringID)4006915;
		
		/// <summary>
		/// [2504]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006916 = (GXW3StringID)4006916;
		
		/// <summary>
		/// [2505]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006917 = (GXW3StringID)4006917;
		
		/// <summary>
		/// [2506]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006918 = (GXW3StringID)4006918;
		
		/// <summary>
		/// [2507]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006919 = (GXW3StringID)4006919;
		
		/// <summary>
		/// [2508]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006920 = (GXW3StringID)4006920;
		
		/// <summary>
		/// [2601]通信系にエラーが発生しました。動作に異常はありません
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006929 = (GXW3StringID)4006929;
		
		/// <summary>
		/// [2602]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006930 = (GXW3StringID)4006930;
		
		/// <summary>
		/// [2603]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006931 = (GXW3StringID)4006931;
		
		/// <summary>
		/// [2604]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006932 = (GXW3StringID)4006932;
		
		/// <summary>
		/// [2605]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006933 = (GXW3StringID)4006933;
		
		/// <summary>
		/// [2606]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006934 = (GXW3StringID)4006934;
		
		/// <summary>
		/// [2607]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006935 = (GXW3StringID)4006935;
		
		/// <summary>
		/// [2608]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006936 = (GXW3StringID)4006936;
		
		/// <summary>
		/// [3701]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006945 = (GXW3StringID)4006945;
		
		/// <summary>
		/// [3702]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006946 = (GXW3StringID)4006946;
		
		/// <summary>
		/// [3703]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006947 = (GXW3StringID)4006947;
		
		/// <summary>
		/// [3704]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006948 = (GXW3StringID)4006948;
		
		/// <summary>
		/// [3705]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006949 = (GXW3StringID)4006949;
		
		/// <summary>
		/// [3706]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006950 = (GXW3StringID)4006950;
		
		/// <summary>
		/// [3707]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006951 = (GXW3StringID)4006951;
		
		/// <summary>
		/// [3708]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4006952 = (GXW3StringID)4006952;
		
		/// <summary>
		/// [3901]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007025 = (GXW3StringID)4007025;
		
		/// <summary>
		/// [3902]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007026 = (GXW3StringID)4007026;
		
		/// <summary>
		/// [3903]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007027 = (GXW3StringID)4007027;
		
		/// <summary>
		/// [3904]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007028 = (GXW3StringID)4007028;
		
		/// <summary>
		/// [3905]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007029 = (GXW3StringID)4007029;
		
		/// <summary>
		/// [3906]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007030 = (GXW3StringID)4007030;
		
		/// <summary>
		/// [3907]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007031 = (GXW3StringID)4007031;
		
		/// <summary>
		/// [3908]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007032 = (GXW3StringID)4007032;
		
		/// <summary>
		/// [4001]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007041 = (GXW3StringID)4007041;
		
		/// <summary>
		/// [4002]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007042 = (GXW3StringID)4007042;
		
		/// <summary>
		/// [4003]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007043 = (GXW3StringID)4007043;
		
		/// <summary>
		/// [4004]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007044 = (GXW3StringID)4007044;
		
		/// <summary>
		/// [4005]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007045 = (GXW3StringID)4007045;
		
		/// <summary>
		/// [4006]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007046 = (GXW3StringID)4007046;
		
		/// <summary>
		/// [4007]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007047 = (GXW3StringID)4007047;
		
		/// <summary>
		/// [4008]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007048 = (GXW3StringID)4007048;
		
		/// <summary>
		/// [4101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007057 = (GXW3StringID)4007057;
		
		/// <summary>
		/// [4102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007058 = (GXW3StringID)4007058;
		
		/// <summary>
		/// [4103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007059 = (GXW3StringID)4007059;
		
		/// <summary>
		/// [4104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007060 = (GXW3StringID)4007060;
		
		/// <summary>
		/// [4105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007061 = (GXW3StringID)4007061;
		
		/// <summary>
		/// [4106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007062 = (GXW3StringID)4007062;
		
		/// <summary>
		/// [4107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007063 = (GXW3StringID)4007063;
		
		/// <summary>
		/// [4108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007064 = (GXW3StringID)4007064;
		
		/// <summary>
		/// [4201]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007073 = (GXW3StringID)4007073;
		
		/// <summary>
		/// [4202]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007074 = (GXW3StringID)4007074;
		
		/// <summary>
		/// [4203]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007075 = (GXW3StringID)4007075;
		
		/// <summary>
		/// [4204]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007076 = (GXW3StringID)4007076;
		
		/// <summary>
		/// [4205]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007077 = (GXW3StringID)4007077;
		
		/// <summary>
		/// [4206]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007078 = (GXW3StringID)4007078;
		
		/// <summary>
		/// [4207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007079 = (GXW3StringID)4007079;
		
		/// <summary>
		/// [4208]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007080 = (GXW3StringID)4007080;

		/// <summary>
		/// [4401]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007089 = (GXW3StringID)4007089;

		/// <summary>
		/// [4402]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007090 = (GXW3StringID)4007090;

		/// <summary>
		/// [4403]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007091 = (GXW3StringID)4007091;

		/// <summary>
		/// [4404]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007092 = (GXW3StringID)4007092;

		/// <summary>
		/// [4405]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007093 = (GXW3StringID)4007093;

		/// <summary>
		/// [4406]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007094 = (GXW3StringID)4007094;

		/// <summary>
		/// [4407]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007095 = (GXW3StringID)4007095;

		/// <summary>
		/// [4408]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007096 = (GXW3StringID)4007096;

		/// <summary>
		/// [5001]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007137 = (GXW3StringID)4007137;

		/// <summary>
		/// [5002]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007138 = (GXW3StringID)4007138;

		/// <summary>
		/// [5003]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007139 = (GXW3StringID)4007139;

		/// <summary>
		/// [5004]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007140 = (GXW3StringID)4007140;

		/// <summary>
		/// [5005]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007141 = (GXW3StringID)4007141;

		/// <summary>
		/// [5006]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007142 = (GXW3StringID)4007142;

		/// <summary>
		/// [5007]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007143 = (GXW3StringID)4007143;

		/// <summary>
		/// [5008]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007144 = (GXW3StringID)4007144;

		/// <summary>
		/// [5101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007153 = (GXW3StringID)4007153;

		/// <summary>
		/// [5102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007154 = (GXW3StringID)4007154;

		/// <summary>
		/// [5103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007155 = (GXW3StringID)4007155;

		/// <summary>
		/// [5104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007156 = (GXW3StringID)4007156;

		/// <summary>
		/// [5105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007157 = (GXW3StringID)4007157;

		/// <summary>
		/// [5106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007158 = (GXW3StringID)4007158;

		/// <summary>
		/// [5107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007159 = (GXW3StringID)4007159;

		/// <summary>
		/// [5108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007160 = (GXW3StringID)4007160;

		/// <summary>
		/// [5601]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007537 = (GXW3StringID)4007537;

		/// <summary>
		/// [5602]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007538 = (GXW3StringID)4007538;

		/// <summary>
		/// [5603]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007539 = (GXW3StringID)4007539;

		/// <summary>
		/// [5604]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007540 = (GXW3StringID)4007540;

		/// <summary>
		/// [5605]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007541 = (GXW3StringID)4007541;

		/// <summary>
		/// [5606]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007542 = (GXW3StringID)4007542;

		/// <summary>
		/// [5607]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007543 = (GXW3StringID)4007543;

		/// <summary>
		/// [5608]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4007544 = (GXW3StringID)4007544;

		/// <summary>
		/// [cb00]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4012416 = (GXW3StringID)4012416;

		/// <summary>
		/// [cb01]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4012417 = (GXW3StringID)4012417;

		/// <summary>
		/// [cb02]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4012418 = (GXW3StringID)4012418;

		/// <summary>
		/// [cb03]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4012419 = (GXW3StringID)4012419;

		/// <summary>
		/// [cb04]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_4012420 = (GXW3StringID)4012420;

		/// <summary>
		/// [0000]エラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5000000 = (GXW3StringID)5000000;

		/// <summary>
		/// [0101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006657 = (GXW3StringID)5006657;

		/// <summary>
		/// [0102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006658 = (GXW3StringID)5006658;

		/// <summary>
		/// [0103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006659 = (GXW3StringID)5006659;

		/// <summary>
		/// [0104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006660 = (GXW3StringID)5006660;

		/// <summary>
		/// [0105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006661 = (GXW3StringID)5006661;

		/// <summary>
		/// [0106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006662 = (GXW3StringID)5006662;

		/// <summary>
		/// [0107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006663 = (GXW3StringID)5006663;

		/// <summary>
		/// [0108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006664 = (GXW3StringID)5006664;

		/// <summary>
		/// [0201]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006673 = (GXW3StringID)5006673;

		/// <summary>
		/// [0202]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006674 = (GXW3StringID)5006674;

		/// <summary>
		/// [0203]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006675 = (GXW3StringID)5006675;

		/// <summary>
		/// [0204]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006676 = (GXW3StringID)5006676;

		/// <summary>
		/// [0205]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006677 = (GXW3StringID)5006677;

		/// <summary>
		/// [0206]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006678 = (GXW3StringID)5006678;

		/// <summary>
		/// [0207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006679 = (GXW3StringID)5006679;

		/// <summary>
		/// [0208]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006680 = (GXW3StringID)5006680;

		/// <summary>
		/// [1101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006689 = (GXW3StringID)5006689;

		/// <summary>
		/// [1102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006690 = (GXW3StringID)5006690;

		/// <summary>
		/// [1103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006691 = (GXW3StringID)5006691;

		/// <summary>
		/// [1104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006692 = (GXW3StringID)5006692;

		/// <summary>
		/// [1105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006693 = (GXW3StringID)5006693;

		/// <summary>
		/// [1106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006694 = (GXW3StringID)5006694;

		/// <summary>
		/// [1107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006695 = (GXW3StringID)5006695;

		/// <summary>
		/// [1108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006696 = (GXW3StringID)5006696;

		/// <summary>
		/// [1201]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006705 = (GXW3StringID)5006705;

		/// <summary>
		/// [1202]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006706 = (GXW3StringID)5006706;

		/// <summary>
		/// [1203]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006707 = (GXW3StringID)5006707;

		/// <summary>
		/// [1204]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006708 = (GXW3StringID)5006708;

		/// <summary>
		/// [1205]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006709 = (GXW3StringID)5006709;

		/// <summary>
		/// [1206]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006710 = (GXW3StringID)5006710;

		/// <summary>
		/// [1207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006711 = (GXW3StringID)5006711;

		/// <summary>
		/// [1208]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006712 = (GXW3StringID)5006712;

		/// <summary>
		/// [1301]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006721 = (GXW3StringID)5006721;

		/// <summary>
		/// [1302]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006722 = (GXW3StringID)5006722;

		/// <summary>
		/// [1303]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006723 = (GXW3StringID)5006723;

		/// <summary>
		/// [1304]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006724 = (GXW3StringID)5006724;

		/// <summary>
		/// [1305]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006725 = (GXW3StringID)5006725;

		/// <summary>
		/// [1306]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006726 = (GXW3StringID)5006726;

		/// <summary>
		/// [1307]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006727 = (GXW3StringID)5006727;

		/// <summary>
		/// [1308]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006728 = (GXW3StringID)5006728;

		/// <summary>
		/// [1401]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006737 = (GXW3StringID)5006737;

		/// <summary>
		/// [1402]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006738 = (GXW3StringID)5006738;

		/// <summary>
		/// [1403]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006739 = (GXW3StringID)5006739;

		/// <summary>
		/// [1404]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006740 = (GXW3StringID)5006740;

		/// <summary>
		/// [1405]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006741 = (GXW3StringID)5006741;

		/// <summary>
		/// [1406]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006742 = (GXW3StringID)5006742;

		/// <summary>
		/// [1407]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006743 = (GXW3StringID)5006743;

		/// <summary>
		/// [1408]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006744 = (GXW3StringID)5006744;

		/// <summary>
		/// [1501]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006753 = (GXW3StringID)5006753;

		/// <summary>
		/// [1502]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006754 = (GXW3StringID)5006754;

		/// <summary>
		/// [1503]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006755 = (GXW3StringID)5006755;

		/// <summary>
		/// [1504]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006756 = (GXW3StringID)5006756;

		/// <summary>
		/// [1505]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006757 = (GXW3StringID)5006757;

		/// <summary>
		/// [1506]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006758 = (GXW3StringID)5006758;

		/// <summary>
		/// [1507]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006759 = (GXW3StringID)5006759;

		/// <summary>
		/// [1508]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006760 = (GXW3StringID)5006760;

		/// <summary>
		/// [1601]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006769 = (GXW3StringID)5006769;

		/// <summary>
		/// [1602]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006770 = (GXW3StringID)5006770;

		/// <summary>
		/// [1603]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006771 = (GXW3StringID)5006771;

		/// <summary>
		/// [1604]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006772 = (GXW3StringID)5006772;

		/// <summary>
		/// [1605]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006773 = (GXW3StringID)5006773;

		/// <summary>
		/// [1606]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006774 = (GXW3StringID)5006774;

		/// <summary>
		/// [1607]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006775 = (GXW3StringID)5006775;

		/// <summary>
		/// [1608]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006776 = (GXW3StringID)5006776;

		/// <summary>
		/// [1701]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006785 = (GXW3StringID)5006785;

		/// <summary>
		/// [1702]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006786 = (GXW3StringID)5006786;

		/// <summary>
		/// [1703]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006787 = (GXW3StringID)5006787;

		/// <summary>
		/// [1704]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006788 = (GXW3StringID)5006788;

		/// <summary>
		/// [1705]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006789 = (GXW3StringID)5006789;

		/// <summary>
		/// [1706]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006790 = (GXW3StringID)5006790;

		/// <summary>
		/// [1707]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006791 = (GXW3StringID)5006791;

		/// <summary>
		/// [1708]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006792 = (GXW3StringID)5006792;

		/// <summary>
		/// [1801]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006801 = (GXW3StringID)5006801;

		/// <summary>
		/// [1802]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006802 = (GXW3StringID)5006802;

		/// <summary>
		/// [1803]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006803 = (GXW3StringID)5006803;

		/// <summary>
		/// [1804]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006804 = (GXW3StringID)5006804;

		/// <summary>
		/// [1805]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006805 = (GXW3StringID)5006805;

		/// <summary>
		/// [1806]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006806 = (GXW3StringID)5006806;

		/// <summary>
		/// [1807]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006807 = (GXW3StringID)5006807;

		/// <summary>
		/// [1808]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006808 = (GXW3StringID)5006808;

		/// <summary>
		/// [1901]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006817 = (GXW3StringID)5006817;

		/// <summary>
		/// [1902]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006818 = (GXW3StringID)5006818;

		/// <summary>
		/// [1903]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006819 = (GXW3StringID)5006819;

		/// <summary>
		/// [1904]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006820 = (GXW3StringID)5006820;

		/// <summary>
		/// [1905]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006821 = (GXW3StringID)5006821;

		/// <summary>
		/// [1906]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006822 = (GXW3StringID)5006822;

		/// <summary>
		/// [1907]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006823 = (GXW3StringID)5006823;

		/// <summary>
		/// [1908]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006824 = (GXW3StringID)5006824;

		/// <summary>
		/// [2101]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006849 = (GXW3StringID)5006849;

		/// <summary>
		/// [2102]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006850 = (GXW3StringID)5006850;

		/// <summary>
		/// [2103]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006851 = (GXW3StringID)5006851;

		/// <summary>
		/// [2104]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006852 = (GXW3StringID)5006852;

		/// <summary>
		/// [2105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006853 = (GXW3StringID)5006853;

		/// <summary>
		/// [2106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006854 = (GXW3StringID)5006854;

		/// <summary>
		/// [2107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006855 = (GXW3StringID)5006855;

		/// <summary>
		/// [2108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006856 = (GXW3StringID)5006856;

		/// <summary>
		/// [2201]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006865 = (GXW3StringID)5006865;

		/// <summary>
		/// [2202]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006866 = (GXW3StringID)5006866;

		/// <summary>
		/// [2203]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006867 = (GXW3StringID)5006867;

		/// <summary>
		/// [2204]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006868 = (GXW3StringID)5006868;

		/// <summary>
		/// [2205]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006869 = (GXW3StringID)5006869;

		/// <summary>
		/// [2206]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006870 = (GXW3StringID)5006870;

		/// <summary>
		/// [2207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006871 = (GXW3StringID)5006871;

		/// <summary>
		/// [2208]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006872 = (GXW3StringID)5006872;

		/// <summary>
		/// [2401]DA変換ICからデータの読み出しに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006897 = (GXW3StringID)5006897;

		/// <summary>
		/// [2402]AD変換ICへのデータの書き込みに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006898 = (GXW3StringID)5006898;

		/// <summary>
		/// [2403]DA変換ICへのデータの書き込みに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006899 = (GXW3StringID)5006899;

		/// <summary>
		/// [2404]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006900 = (GXW3StringID)5006900;

		/// <summary>
		/// [2405]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006901 = (GXW3StringID)5006901;

		/// <summary>
		/// [2406]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006902 = (GXW3StringID)5006902;

		/// <summary>
		/// [2407]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006903 = (GXW3StringID)5006903;

		/// <summary>
		/// [2408]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006904 = (GXW3StringID)5006904;

		/// <summary>
		/// [2501]DA変換ICからデータの読み出しに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006913 = (GXW3StringID)5006913;

		/// <summary>
		/// [2502]AD変換ICへのデータの書き込みに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006914 = (GXW3StringID)5006914;

		/// <summary>
		/// [2503]DA変換ICへのデータの書き込みに失敗しました。MACに接続されていることを確認し、再度実行して下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006915 = (GXW3StringID)5006915;

		/// <summary>
		/// [2504]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006916 = (GXW3StringID)5006916;

		/// <summary>
		/// [2505]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006917 = (GXW3StringID)5006917;

		/// <summary>
		/// [2506]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006918 = (GXW3StringID)5006918;

		/// <summary>
		/// [2507]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006919 = (GXW3StringID)5006919;

		/// <summary>
		/// [2508]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006920 = (GXW3StringID)5006920;

		/// <summary>
		/// [2601]通信系にエラーが発生しました。動作に異常はありません
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006929 = (GXW3StringID)5006929;

		/// <summary>
		/// [2602]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006930 = (GXW3StringID)5006930;

		/// <summary>
		/// [2603]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006931 = (GXW3StringID)5006931;

		/// <summary>
		/// [2604]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006932 = (GXW3StringID)5006932;

		/// <summary>
		/// [2605]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006933 = (GXW3StringID)5006933;

		/// <summary>
		/// [2606]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006934 = (GXW3StringID)5006934;

		/// <summary>
		/// [2607]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006935 = (GXW3StringID)5006935;

		/// <summary>
		/// [2608]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006936 = (GXW3StringID)5006936;

		/// <summary>
		/// [3701]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006945 = (GXW3StringID)5006945;

		/// <summary>
		/// [3702]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006946 = (GXW3StringID)5006946;

		/// <summary>
		/// [3703]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006947 = (GXW3StringID)5006947;

		/// <summary>
		/// [3704]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006948 = (GXW3StringID)5006948;

		/// <summary>
		/// [3705]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006949 = (GXW3StringID)5006949;

		/// <summary>
		/// [3706]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006950 = (GXW3StringID)5006950;

		/// <summary>
		/// [3707]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006951 = (GXW3StringID)5006951;

		/// <summary>
		/// [3708]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5006952 = (GXW3StringID)5006952;

		/// <summary>
		/// [3901]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007025 = (GXW3StringID)5007025;

		/// <summary>
		/// [3902]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007026 = (GXW3StringID)5007026;

		/// <summary>
		/// [3903]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007027 = (GXW3StringID)5007027;

		/// <summary>
		/// [3904]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007028 = (GXW3StringID)5007028;

		/// <summary>
		/// [3905]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007029 = (GXW3StringID)5007029;

		/// <summary>
		/// [3906]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007030 = (GXW3StringID)5007030;

		/// <summary>
		/// [3907]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007031 = (GXW3StringID)5007031;

		/// <summary>
		/// [3908]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007032 = (GXW3StringID)5007032;

		/// <summary>
		/// [4001]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007041 = (GXW3StringID)5007041;

		/// <summary>
		/// [4002]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007042 = (GXW3StringID)5007042;

		/// <summary>
		/// [4003]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007043 = (GXW3StringID)5007043;

		/// <summary>
		/// [4004]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007044 = (GXW3StringID)5007044;

		/// <summary>
		/// [4005]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007045 = (GXW3StringID)5007045;

		/// <summary>
		/// [4006]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007046 = (GXW3StringID)5007046;

		/// <summary>
		/// [4007]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007047 = (GXW3StringID)5007047;

		/// <summary>
		/// [4008]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007048 = (GXW3StringID)5007048;

		/// <summary>
		/// [4101]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007057 = (GXW3StringID)5007057;

		/// <summary>
		/// [4102]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007058 = (GXW3StringID)5007058;

		/// <summary>
		/// [4103]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007059 = (GXW3StringID)5007059;

		/// <summary>
		/// [4104]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007060 = (GXW3StringID)5007060;

		/// <summary>
		/// [4105]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007061 = (GXW3StringID)5007061;

		/// <summary>
		/// [4106]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007062 = (GXW3StringID)5007062;

		/// <summary>
		/// [4107]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007063 = (GXW3StringID)5007063;

		/// <summary>
		/// [4108]AD調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007064 = (GXW3StringID)5007064;

		/// <summary>
		/// [4201]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007073 = (GXW3StringID)5007073;

		/// <summary>
		/// [4202]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007074 = (GXW3StringID)5007074;

		/// <summary>
		/// [4203]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007075 = (GXW3StringID)5007075;

		/// <summary>
		/// [4204]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007076 = (GXW3StringID)5007076;

		/// <summary>
		/// [4205]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007077 = (GXW3StringID)5007077;

		/// <summary>
		/// [4206]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007078 = (GXW3StringID)5007078;

		/// <summary>
		/// [4207]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007079 = (GXW3StringID)5007079;

		/// <summary>
		/// [4208]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007080 = (GXW3StringID)5007080;

		/// <summary>
		/// [4401]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007089 = (GXW3StringID)5007089;

		/// <summary>
		/// [4402]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007090 = (GXW3StringID)5007090;

		/// <summary>
		/// [4403]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007091 = (GXW3StringID)5007091;

		/// <summary>
		/// [4404]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007092 = (GXW3StringID)5007092;

		/// <summary>
		/// [4405]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007093 = (GXW3StringID)5007093;

		/// <summary>
		/// [4406]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007094 = (GXW3StringID)5007094;

		/// <summary>
		/// [4407]DA調整実行中です。 お待ち下さい。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007095 = (GXW3StringID)5007095;

		/// <summary>
		/// [4408]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007096 = (GXW3StringID)5007096;

		/// <summary>
		/// [5001]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007137 = (GXW3StringID)5007137;

		/// <summary>
		/// [5002]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007138 = (GXW3StringID)5007138;

		/// <summary>
		/// [5003]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007139 = (GXW3StringID)5007139;

		/// <summary>
		/// [5004]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007140 = (GXW3StringID)5007140;

		/// <summary>
		/// [5005]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007141 = (GXW3StringID)5007141;

		/// <summary>
		/// [5006]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007142 = (GXW3StringID)5007142;

		/// <summary>
		/// [5007]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007143 = (GXW3StringID)5007143;

		/// <summary>
		/// [5008]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007144 = (GXW3StringID)5007144;

		/// <summary>
		/// [5101]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007153 = (GXW3StringID)5007153;

		/// <summary>
		/// [5102]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007154 = (GXW3StringID)5007154;

		/// <summary>
		/// [5103]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007155 = (GXW3StringID)5007155;

		/// <summary>
		/// [5104]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007156 = (GXW3StringID)5007156;

		/// <summary>
		/// [5105]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007157 = (GXW3StringID)5007157;

		/// <summary>
		/// [5106]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007158 = (GXW3StringID)5007158;

		/// <summary>
		/// [5107]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007159 = (GXW3StringID)5007159;

		/// <summary>
		/// [5108]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007160 = (GXW3StringID)5007160;

		/// <summary>
		/// [5601]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007537 = (GXW3StringID)5007537;

		/// <summary>
		/// [5602]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007538 = (GXW3StringID)5007538;

		/// <summary>
		/// [5603]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007539 = (GXW3StringID)5007539;

		/// <summary>
		/// [5604]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007540 = (GXW3StringID)5007540;

		/// <summary>
		/// [5605]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007541 = (GXW3StringID)5007541;

		/// <summary>
		/// [5606]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007542 = (GXW3StringID)5007542;

		/// <summary>
		/// [5607]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007543 = (GXW3StringID)5007543;

		/// <summary>
		/// [5608]初期化処理でエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5007544 = (GXW3StringID)5007544;

		/// <summary>
		/// [cb00]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5012416 = (GXW3StringID)5012416;

		/// <summary>
		/// [cb01]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5012417 = (GXW3StringID)5012417;

		/// <summary>
		/// [cb02]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5012418 = (GXW3StringID)5012418;

		/// <summary>
		/// [cb03]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5012419 = (GXW3StringID)5012419;

		/// <summary>
		/// [cb04]通信系にエラーが発生しました。動作に異常はありません。
		/// </summary>
		public const GXW3StringID IDS_INTELLIOFFSET_ERR_5012420 = (GXW3StringID)5012420;
	}
}

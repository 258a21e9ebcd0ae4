/*
 * Holds the state of a GXDataArea page that also implements IRequiresSessionState, the ASP.NET
 * marker that asks for read and write access to session state. The state covers a header record of
 * Con* values and a set of Can* line values. The fields fall into naming families: A for current
 * values, Z and ZZ for further fields with the same numeric stem and type, n for a bool paired
 * with the value of the same stem, and edt, cmb, btt, lbl and tbl for screen controls. The
 * T000T-prefixed arrays come in groups that share a stem, most of them with a bool array beside
 * each flagged column. The only method, INITENV, reads GxWebError and changes nothing.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs {
   public partial class tconcep4 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets up the page's environment once no web error was raised; this page has nothing to set up.
      /// </summary>
      protected void INITENV( )
      {
         // The guard is the only statement, so the method returns without touching any field
         // whether GxWebError is zero or not. Anything added after the if would run only when
         // GxWebError is 0.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// wcpOA28ConId and wcpOAV13Retorno are shorts like A28ConId and AV13Retorno, and aP0_ConId
      /// and aP1_Retorno further down repeat the same pair of types. A type change for ConId or
      /// Retorno therefore means checking all of these.
      /// </summary>
      private short wcpOA28ConId ;
      private short wcpOAV13Retorno ;
      /// <summary>
      /// Each Z-prefixed short carries the same numeric stem and type as an A-prefixed field, as
      /// Z28ConId does beside A28ConId and Z332CanNro beside A332CanNro. Z345ConIdCantT belongs to
      /// the same family but is declared apart from this block.
      /// </summary>
      private short Z28ConId ;
      private short Z327ConUltCanL ;
      private short Z296ConPideSub ;
      private short Z1338ConDFPL ;
      private short Z328CanLin ;
      private short Z332CanNro ;
      private short Z339CanDiv ;
      private short Z93BasId ;
      private short Z344ConIdCant ;
      /// <summary>
      /// Fields ending in 30 form one group: these three, nBlankRcdCount30, RcdFound30,
      /// nBlankRcdUsr30, nIsDirty_30, sMode30 and the edtavnRcdDeleted_30 control. RcdFound26,
      /// nIsDirty_26 and sMode26 form a second group ending in 26. Each group has its own counters
      /// and mode string, so none of them is shared between the two.
      /// </summary>
      private short nRcdDeleted_30 ;
      private short nRcdExists_30 ;
      private short nIsMod_30 ;
      /// <summary>
      /// GxWebError is the field INITENV reads, and any non-zero value makes it return at once.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// A-prefixed fields hold the current values. Every A-prefixed value in this class has an
      /// n-prefixed bool with the same stem (n332CanNro for A332CanNro), except A327ConUltCanL,
      /// A328CanLin and A335CanDesc. No buffer carries a flag array for ConUltCanL or CanLin
      /// either, so for those two nothing apart from the value itself is stored.
      /// </summary>
      private short A332CanNro ;
      private short A28ConId ;
      private short A328CanLin ;
      private short A93BasId ;
      private short A344ConIdCant ;
      private short AV13Retorno ;
      /// <summary>
      /// IsConfirmed, IsModified, AnyError, nKeyPressed and initialized are shorts rather than
      /// bools. Because C# will not treat a short as a condition, every test on them has to compare
      /// against a number.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A296ConPideSub ;
      private short A327ConUltCanL ;
      /// <summary>
      /// The subGrid1_ settings are split by type. Backcolorstyle, Allowselection, Allowhovering,
      /// Allowcollapsing, Collapsed and Backstyle are shorts; Selectedindex, Selectioncolor,
      /// Hoveringcolor, Backcolor and Allbackcolor are ints; Class, Linesclass, Header and
      /// Internalname are strings.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      private short A339CanDiv ;
      private short A345ConIdCantT ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// nBlankRcdCount30 and nBlankRcdUsr30 are shorts, so any value held in them is bounded by
      /// 32767.
      /// </summary>
      private short nBlankRcdCount30 ;
      private short RcdFound30 ;
      private short nBlankRcdUsr30 ;
      private short A1338ConDFPL ;
      private short Gx_BScreen ;
      private short GX_JID ;
      private short RcdFound26 ;
      private short nIsDirty_26 ;
      private short Z345ConIdCantT ;
      private short nIsDirty_30 ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// i1338ConDFPL and, further down, i1418ConImpUnit have the same types as A1338ConDFPL and
      /// A1418ConImpUnit. These are the only two values that have an i-prefixed field.
      /// </summary>
      private short i1338ConDFPL ;
      /// <summary>
      /// Across short, decimal and string, the ZZ-prefixed fields cover exactly the columns of the
      /// T000T9, T000T10 and T000T11 buffers: ConId, ConDesc, ConPorR1 to ConPorR10, ConPorGrav,
      /// ConUltCanL, ConPideSub, ConImpUnit and ConDFPL. None of the Can* line values has a ZZ
      /// field.
      /// </summary>
      private short ZZ28ConId ;
      private short ZZ327ConUltCanL ;
      private short ZZ296ConPideSub ;
      private short ZZ1338ConDFPL ;
      /// <summary>
      /// E332CanNro and its flag nE332CanNro match A332CanNro and n332CanNro in type. It is the
      /// only E-prefixed field with a numeric stem.
      /// </summary>
      private short E332CanNro ;
      /// <summary>
      /// nRC_GXsfl_95 has no initializer and starts at 0. nGXsfl_95_idx starts at 1, and
      /// sGXsfl_95_idx and sGXsfl_95_fel_idx start at "0001", the same 1 written with four digits,
      /// so the int and string forms begin in agreement. bGXsfl_95_Refreshing likewise starts
      /// false.
      /// </summary>
      private int nRC_GXsfl_95 ;
      private int nGXsfl_95_idx=1 ;
      private int trnEnded ;
      /// <summary>
      /// Visibility and enabled settings are ints, not bools. Every btt button has a _Visible
      /// field. Only enter, check, delete and get also have an _Enabled field; first, previous,
      /// next, last, select, cancel and help do not.
      /// </summary>
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      /// <summary>
      /// Each header edit control from edtConId through edtConUltCanL has an _Enabled int here and
      /// a _Backcolor int further down, fourteen of each. cmbConPideSub has neither.
      /// </summary>
      private int edtConId_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtConDesc_Enabled ;
      private int edtConPorR1_Enabled ;
      private int edtConPorR2_Enabled ;
      private int edtConPorR3_Enabled ;
      private int edtConPorR4_Enabled ;
      private int edtConPorR5_Enabled ;
      private int edtConPorR6_Enabled ;
      private int edtConPorR7_Enabled ;
      private int edtConPorR8_Enabled ;
      private int edtConPorR9_Enabled ;
      private int edtConPorR10_Enabled ;
      private int edtConPorGrav_Enabled ;
      private int edtConUltCanL_Enabled ;
      /// <summary>
      /// The _Enabled ints from edtavnRcdDeleted_30_Enabled to edtConIdCantT_Enabled cover sixteen
      /// of the twenty Can*-side controls. The four combos cmbCanOpe, cmbCanUsar, cmbCanCargo and
      /// cmbCanCCosto have no _Enabled int and are held as GXCombobox fields instead.
      /// </summary>
      private int edtavnRcdDeleted_30_Enabled ;
      private int edtCanLin_Enabled ;
      private int edtCanAPar_Enabled ;
      private int edtCanNro_Enabled ;
      private int edtCanAcuPeri_Enabled ;
      private int edtCanAnio_Enabled ;
      private int edtBasId_Enabled ;
      private int edtCanDesc_Enabled ;
      private int edtCanMult_Enabled ;
      private int edtCanDiv_Enabled ;
      private int edtCanCPar_Enabled ;
      private int edtCanImpLine_Enabled ;
      private int edtCanImpParc_Enabled ;
      private int edtCanObserva_Enabled ;
      private int edtConIdCant_Enabled ;
      private int edtConIdCantT_Enabled ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      /// <summary>
      /// defedtCanLin_Enabled is an int like edtCanLin_Enabled. CanLin is the only control that has
      /// a def-prefixed field.
      /// </summary>
      private int defedtCanLin_Enabled ;
      private int idxLst ;
      /// <summary>
      /// The _Backcolor ints are declared in the reverse of the _Enabled order, edtConUltCanL first
      /// and edtConId last, and they match the fourteen header edits one for one. None of the
      /// Can*-side controls has one.
      /// </summary>
      private int edtConUltCanL_Backcolor ;
      private int edtConPorGrav_Backcolor ;
      private int edtConPorR10_Backcolor ;
      private int edtConPorR9_Backcolor ;
      private int edtConPorR8_Backcolor ;
      private int edtConPorR7_Backcolor ;
      private int edtConPorR6_Backcolor ;
      private int edtConPorR5_Backcolor ;
      private int edtConPorR4_Backcolor ;
      private int edtConPorR3_Backcolor ;
      private int edtConPorR2_Backcolor ;
      private int edtConPorR1_Backcolor ;
      private int edtConDesc_Backcolor ;
      private int edtConId_Backcolor ;
      /// <summary>
      /// GRID1_nFirstRecordOnPage is the only long in the class. It can therefore hold values
      /// beyond the int range of nRC_GXsfl_95 and nGXsfl_95_idx.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      /// <summary>
      /// The decimal Z fields match the decimal A fields one for one: Z238ConPorR1 through
      /// Z248ConPorGrav for the header, and Z338CanMult, Z341CanImpLine and Z342CanImpParc for the
      /// line values, fourteen in all.
      /// </summary>
      private decimal Z238ConPorR1 ;
      private decimal Z239ConPorR2 ;
      private decimal Z240ConPorR3 ;
      private decimal Z241ConPorR4 ;
      private decimal Z242ConPorR5 ;
      private decimal Z243ConPorR6 ;
      private decimal Z244ConPorR7 ;
      private decimal Z245ConPorR8 ;
      private decimal Z246ConPorR9 ;
      private decimal Z247ConPorR10 ;
      private decimal Z248ConPorGrav ;
      private decimal Z338CanMult ;
      private decimal Z341CanImpLine ;
      private decimal Z342CanImpParc ;
      private decimal A238ConPorR1 ;
      private decimal A239ConPorR2 ;
      private decimal A240ConPorR3 ;
      private decimal A241ConPorR4 ;
      private decimal A242ConPorR5 ;
      private decimal A243ConPorR6 ;
      private decimal A244ConPorR7 ;
      private decimal A245ConPorR8 ;
      private decimal A246ConPorR9 ;
      private decimal A247ConPorR10 ;
      private decimal A248ConPorGrav ;
      private decimal A338CanMult ;
      private decimal A341CanImpLine ;
      private decimal A342CanImpParc ;
      private decimal ZZ238ConPorR1 ;
      private decimal ZZ239ConPorR2 ;
      private decimal ZZ240ConPorR3 ;
      private decimal ZZ241ConPorR4 ;
      private decimal ZZ242ConPorR5 ;
      private decimal ZZ243ConPorR6 ;
      private decimal ZZ244ConPorR7 ;
      private decimal ZZ245ConPorR8 ;
      private decimal ZZ246ConPorR9 ;
      private decimal ZZ247ConPorR10 ;
      private decimal ZZ248ConPorGrav ;
      private string sPrefix ;
      private string sGXsfl_95_idx="0001" ;
      private string sGXsfl_95_fel_idx="0001" ;
      /// <summary>
      /// Z333CanAcuPeri, Z335CanDesc and Z94BasDesc belong with these Z strings but are declared
      /// apart further down.
      /// </summary>
      private string Z29ConDesc ;
      private string Z1418ConImpUnit ;
      private string Z329CanOpe ;
      private string Z330CanAPar ;
      private string Z331CanUsar ;
      private string Z334CanAnio ;
      private string Z336CanCargo ;
      private string Z337CanCCosto ;
      private string Z340CanCPar ;
      private string Z343CanObserva ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string A331CanUsar ;
      private string A94BasDesc ;
      private string Gx_mode ;
      private string GXKey ;
      private string GXDecQS ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// edtConDesc_Internalname and cmbConPideSub_Internalname sit apart from the other header
      /// names. Their matching fields, edtConDesc_Jsonclick and cmbConPideSub_Jsonclick, are
      /// declared lower down.
      /// </summary>
      private string edtConDesc_Internalname ;
      private string cmbConPideSub_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      /// <summary>
      /// Every btt button and every lbl text block has both an _Internalname and a _Jsonclick
      /// string, while tblTable1 and tblTable2 have only an _Internalname.
      /// </summary>
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// The fifteen text blocks, lblTextblock1 to lblTextblock15, are each declared just before
      /// one of the fifteen header inputs: edtConId through edtConUltCanL, then cmbConPideSub.
      /// bttBtn_get falls between edtConId and lblTextblock2.
      /// </summary>
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtConId_Internalname ;
      private string edtConId_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string A29ConDesc ;
      private string edtConDesc_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtConPorR1_Internalname ;
      private string edtConPorR1_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtConPorR2_Internalname ;
      private string edtConPorR2_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtConPorR3_Internalname ;
      private string edtConPorR3_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtConPorR4_Internalname ;
      private string edtConPorR4_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtConPorR5_Internalname ;
      private string edtConPorR5_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtConPorR6_Internalname ;
      private string edtConPorR6_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtConPorR7_Internalname ;
      private string edtConPorR7_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtConPorR8_Internalname ;
      private string edtConPorR8_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtConPorR9_Internalname ;
      private string edtConPorR9_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtConPorR10_Internalname ;
      private string edtConPorR10_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtConPorGrav_Internalname ;
      private string edtConPorGrav_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtConUltCanL_Internalname ;
      private string edtConUltCanL_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string cmbConPideSub_Jsonclick ;
      private string subGrid1_Header ;
      private string A329CanOpe ;
      private string A330CanAPar ;
      private string A333CanAcuPeri ;
      private string A334CanAnio ;
      private string A335CanDesc ;
      private string A336CanCargo ;
      private string A337CanCCosto ;
      private string A340CanCPar ;
      private string A343CanObserva ;
      private string sMode30 ;
      /// <summary>
      /// The twenty control names from edtavnRcdDeleted_30_Internalname to
      /// edtConIdCantT_Internalname follow one order, and their _Jsonclick fields further down
      /// repeat that order. The nth name here pairs with the nth Jsonclick there; for example, the
      /// third is cmbCanOpe in both lists.
      /// </summary>
      private string edtavnRcdDeleted_30_Internalname ;
      private string edtCanLin_Internalname ;
      private string cmbCanOpe_Internalname ;
      private string edtCanAPar_Internalname ;
      private string cmbCanUsar_Internalname ;
      private string edtCanNro_Internalname ;
      private string edtCanAcuPeri_Internalname ;
      private string edtCanAnio_Internalname ;
      private string edtBasId_Internalname ;
      private string edtCanDesc_Internalname ;
      private string cmbCanCargo_Internalname ;
      private string cmbCanCCosto_Internalname ;
      private string edtCanMult_Internalname ;
      private string edtCanDiv_Internalname ;
      private string edtCanCPar_Internalname ;
      private string edtCanImpLine_Internalname ;
      private string edtCanImpParc_Internalname ;
      private string edtCanObserva_Internalname ;
      private string edtConIdCant_Internalname ;
      private string edtConIdCantT_Internalname ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string A1418ConImpUnit ;
      private string hsh ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode26 ;
      private string GXCCtl ;
      private string Z94BasDesc ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string ROClassString ;
      private string edtavnRcdDeleted_30_Jsonclick ;
      private string edtCanLin_Jsonclick ;
      private string cmbCanOpe_Jsonclick ;
      private string edtCanAPar_Jsonclick ;
      private string cmbCanUsar_Jsonclick ;
      private string edtCanNro_Jsonclick ;
      private string edtCanAcuPeri_Jsonclick ;
      private string edtCanAnio_Jsonclick ;
      private string edtBasId_Jsonclick ;
      private string edtCanDesc_Jsonclick ;
      private string cmbCanCargo_Jsonclick ;
      private string cmbCanCCosto_Jsonclick ;
      private string edtCanMult_Jsonclick ;
      private string edtCanDiv_Jsonclick ;
      private string edtCanCPar_Jsonclick ;
      private string edtCanImpLine_Jsonclick ;
      private string edtCanImpParc_Jsonclick ;
      private string edtCanObserva_Jsonclick ;
      private string edtConIdCant_Jsonclick ;
      private string edtConIdCantT_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXEncryptionTmp ;
      private string i1418ConImpUnit ;
      private string subGrid1_Internalname ;
      private string ZZ29ConDesc ;
      private string ZZ1418ConImpUnit ;
      private string Z333CanAcuPeri ;
      private string Z335CanDesc ;
      /// <summary>
      /// X300ParValorCa has the string type of T000T68_A300ParValorCa. X3AcuDesc and nX3AcuDesc
      /// match the AcuDesc column and its flag in T000T69, T000T70 and T000T71.
      /// </summary>
      private string X300ParValorCa ;
      private string X3AcuDesc ;
      private bool entryPointCalled ;
      private bool bGXsfl_95_Refreshing=false ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Each n-prefixed bool from here to n333CanAcuPeri pairs with the value of the same stem.
      /// The buffers repeat that pairing, so T000T52_n332CanNro stands beside T000T52_A332CanNro.
      /// </summary>
      private bool n332CanNro ;
      private bool n331CanUsar ;
      private bool n94BasDesc ;
      private bool n28ConId ;
      private bool n93BasId ;
      private bool n344ConIdCant ;
      private bool wbErr ;
      private bool n296ConPideSub ;
      private bool n1418ConImpUnit ;
      private bool n1338ConDFPL ;
      private bool n29ConDesc ;
      private bool n238ConPorR1 ;
      private bool n239ConPorR2 ;
      private bool n240ConPorR3 ;
      private bool n241ConPorR4 ;
      private bool n242ConPorR5 ;
      private bool n243ConPorR6 ;
      private bool n244ConPorR7 ;
      private bool n245ConPorR8 ;
      private bool n246ConPorR9 ;
      private bool n247ConPorR10 ;
      private bool n248ConPorGrav ;
      private bool Gx_longc ;
      private bool n329CanOpe ;
      private bool n330CanAPar ;
      private bool n334CanAnio ;
      private bool n336CanCargo ;
      private bool n337CanCCosto ;
      private bool n338CanMult ;
      private bool n339CanDiv ;
      private bool n340CanCPar ;
      private bool n341CanImpLine ;
      private bool n342CanImpParc ;
      private bool n343CanObserva ;
      private bool n345ConIdCantT ;
      private bool n333CanAcuPeri ;
      private bool Gx_first ;
      private bool nX3AcuDesc ;
      private bool nE332CanNro ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// The three IGxDataStore fields and the three IDataStoreProvider fields pair by name suffix.
      /// pr_default is declared among the combos, while the other two providers come at the end of
      /// the class.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private short aP0_ConId ;
      private short aP1_Retorno ;
      /// <summary>
      /// There are five GXCombobox fields: one for the header and four for the Can* values.
      /// ConPideSub is a short (A296ConPideSub), while CanOpe, CanUsar, CanCargo and CanCCosto are
      /// strings, so the combos hold values of two different types.
      /// </summary>
      private GXCombobox cmbConPideSub ;
      private GXCombobox cmbCanOpe ;
      private GXCombobox cmbCanUsar ;
      private GXCombobox cmbCanCargo ;
      private GXCombobox cmbCanCCosto ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T000T11, T000T10 and T000T9 each return the same seventeen columns in the same order and
      /// types: ConId, ConDesc, ConPorR1 to ConPorR10, ConPorGrav, ConUltCanL, ConPideSub,
      /// ConImpUnit and ConDFPL. Every column except ConUltCanL has a bool array beside it.
      /// </summary>
      private short[] T000T11_A28ConId ;
      private bool[] T000T11_n28ConId ;
      private string[] T000T11_A29ConDesc ;
      private bool[] T000T11_n29ConDesc ;
      private decimal[] T000T11_A238ConPorR1 ;
      private bool[] T000T11_n238ConPorR1 ;
      private decimal[] T000T11_A239ConPorR2 ;
      private bool[] T000T11_n239ConPorR2 ;
      private decimal[] T000T11_A240ConPorR3 ;
      private bool[] T000T11_n240ConPorR3 ;
      private decimal[] T000T11_A241ConPorR4 ;
      private bool[] T000T11_n241ConPorR4 ;
      private decimal[] T000T11_A242ConPorR5 ;
      private bool[] T000T11_n242ConPorR5 ;
      private decimal[] T000T11_A243ConPorR6 ;
      private bool[] T000T11_n243ConPorR6 ;
      private decimal[] T000T11_A244ConPorR7 ;
      private bool[] T000T11_n244ConPorR7 ;
      private decimal[] T000T11_A245ConPorR8 ;
      private bool[] T000T11_n245ConPorR8 ;
      private decimal[] T000T11_A246ConPorR9 ;
      private bool[] T000T11_n246ConPorR9 ;
      private decimal[] T000T11_A247ConPorR10 ;
      private bool[] T000T11_n247ConPorR10 ;
      private decimal[] T000T11_A248ConPorGrav ;
      private bool[] T000T11_n248ConPorGrav ;
      private short[] T000T11_A327ConUltCanL ;
      private short[] T000T11_A296ConPideSub ;
      private bool[] T000T11_n296ConPideSub ;
      private string[] T000T11_A1418ConImpUnit ;
      private bool[] T000T11_n1418ConImpUnit ;
      private short[] T000T11_A1338ConDFPL ;
      private bool[] T000T11_n1338ConDFPL ;
      /// <summary>
      /// T000T12 returns ConId alone with its flag, as do T000T13 and T000T14 below; T000T51 later
      /// has the same shape.
      /// </summary>
      private short[] T000T12_A28ConId ;
      private bool[] T000T12_n28ConId ;
      private short[] T000T10_A28ConId ;
      private bool[] T000T10_n28ConId ;
      private string[] T000T10_A29ConDesc ;
      private bool[] T000T10_n29ConDesc ;
      private decimal[] T000T10_A238ConPorR1 ;
      private bool[] T000T10_n238ConPorR1 ;
      private decimal[] T000T10_A239ConPorR2 ;
      private bool[] T000T10_n239ConPorR2 ;
      private decimal[] T000T10_A240ConPorR3 ;
      private bool[] T000T10_n240ConPorR3 ;
      private decimal[] T000T10_A241ConPorR4 ;
      private bool[] T000T10_n241ConPorR4 ;
      private decimal[] T000T10_A242ConPorR5 ;
      private bool[] T000T10_n242ConPorR5 ;
      private decimal[] T000T10_A243ConPorR6 ;
      private bool[] T000T10_n243ConPorR6 ;
      private decimal[] T000T10_A244ConPorR7 ;
      private bool[] T000T10_n244ConPorR7 ;
      private decimal[] T000T10_A245ConPorR8 ;
      private bool[] T000T10_n245ConPorR8 ;
      private decimal[] T000T10_A246ConPorR9 ;
      private bool[] T000T10_n246ConPorR9 ;
      private decimal[] T000T10_A247ConPorR10 ;
      private bool[] T000T10_n247ConPorR10 ;
      private decimal[] T000T10_A248ConPorGrav ;
      private bool[] T000T10_n248ConPorGrav ;
      private short[] T000T10_A327ConUltCanL ;
      private short[] T000T10_A296ConPideSub ;
      private bool[] T000T10_n296ConPideSub ;
      private string[] T000T10_A1418ConImpUnit ;
      private bool[] T000T10_n1418ConImpUnit ;
      private short[] T000T10_A1338ConDFPL ;
      private bool[] T000T10_n1338ConDFPL ;
      private short[] T000T13_A28ConId ;
      private bool[] T000T13_n28ConId ;
      private short[] T000T14_A28ConId ;
      private bool[] T000T14_n28ConId ;
      private short[] T000T9_A28ConId ;
      private bool[] T000T9_n28ConId ;
      private string[] T000T9_A29ConDesc ;
      private bool[] T000T9_n29ConDesc ;
      private decimal[] T000T9_A238ConPorR1 ;
      private bool[] T000T9_n238ConPorR1 ;
      private decimal[] T000T9_A239ConPorR2 ;
      private bool[] T000T9_n239ConPorR2 ;
      private decimal[] T000T9_A240ConPorR3 ;
      private bool[] T000T9_n240ConPorR3 ;
      private decimal[] T000T9_A241ConPorR4 ;
      private bool[] T000T9_n241ConPorR4 ;
      private decimal[] T000T9_A242ConPorR5 ;
      private bool[] T000T9_n242ConPorR5 ;
      private decimal[] T000T9_A243ConPorR6 ;
      private bool[] T000T9_n243ConPorR6 ;
      private decimal[] T000T9_A244ConPorR7 ;
      private bool[] T000T9_n244ConPorR7 ;
      private decimal[] T000T9_A245ConPorR8 ;
      private bool[] T000T9_n245ConPorR8 ;
      private decimal[] T000T9_A246ConPorR9 ;
      private bool[] T000T9_n246ConPorR9 ;
      private decimal[] T000T9_A247ConPorR10 ;
      private bool[] T000T9_n247ConPorR10 ;
      private decimal[] T000T9_A248ConPorGrav ;
      private bool[] T000T9_n248ConPorGrav ;
      private short[] T000T9_A327ConUltCanL ;
      private short[] T000T9_A296ConPideSub ;
      private bool[] T000T9_n296ConPideSub ;
      private string[] T000T9_A1418ConImpUnit ;
      private bool[] T000T9_n1418ConImpUnit ;
      private short[] T000T9_A1338ConDFPL ;
      private bool[] T000T9_n1338ConDFPL ;
      /// <summary>
      /// From T000T18 to T000T44 every buffer holds key columns of other records only, and none of
      /// the concept's own fields. From T000T45 onward the buffers also return ConId.
      /// </summary>
      private string[] T000T18_A1300TLicId ;
      /// <summary>
      /// T000T18 and T000T19 each return one TLicId string, and T000T20 to T000T23 each return one
      /// TLId string.
      /// </summary>
      private string[] T000T19_A1300TLicId ;
      private string[] T000T20_A12TLId ;
      private string[] T000T21_A12TLId ;
      private string[] T000T22_A12TLId ;
      private string[] T000T23_A12TLId ;
      /// <summary>
      /// T000T24 and T000T41 both return CfId; T000T24 also returns PLConIdExc.
      /// </summary>
      private short[] T000T24_A347CfId ;
      private short[] T000T24_A1043PLConIdExc ;
      /// <summary>
      /// T000T25 through T000T37, thirteen buffers in all, each return a single HMId short and
      /// nothing else.
      /// </summary>
      private short[] T000T25_A385HMId ;
      private short[] T000T26_A385HMId ;
      private short[] T000T27_A385HMId ;
      private short[] T000T28_A385HMId ;
      private short[] T000T29_A385HMId ;
      private short[] T000T30_A385HMId ;
      private short[] T000T31_A385HMId ;
      private short[] T000T32_A385HMId ;
      private short[] T000T33_A385HMId ;
      private short[] T000T34_A385HMId ;
      private short[] T000T35_A385HMId ;
      private short[] T000T36_A385HMId ;
      private short[] T000T37_A385HMId ;
      /// <summary>
      /// FunId, HCorLiq, MovId and AsiId are held as int, unlike the short keys used elsewhere in this form.
      /// T000T38 also returns a DateTime.
      /// </summary>
      private int[] T000T38_A81FunId ;
      private DateTime[] T000T38_A567HPLFch ;
      private int[] T000T38_A568HCorLiq ;
      private short[] T000T38_A569HCorLin ;
      /// <summary>
      /// T000T39 returns FunId alone, while T000T42 returns FunId together with FunAL.
      /// </summary>
      private int[] T000T39_A81FunId ;
      /// <summary>
      /// T000T40 pairs a string FPId with a short FPCol.
      /// </summary>
      private string[] T000T40_A484FPId ;
      private short[] T000T40_A485FPCol ;
      private short[] T000T41_A347CfId ;
      private int[] T000T42_A81FunId ;
      private short[] T000T42_A82FunAL ;
      private int[] T000T43_A810MovId ;
      private int[] T000T44_A30AsiId ;
      private short[] T000T44_A33AsiLin ;
      private short[] T000T44_A45AsiCorLin ;
      /// <summary>
      /// T000T45 returns ConId and its flag beside PHId and PHCol.
      /// </summary>
      private short[] T000T45_A920PHId ;
      private short[] T000T45_A925PHCol ;
      private short[] T000T45_A28ConId ;
      private bool[] T000T45_n28ConId ;
      /// <summary>
      /// T000T46, T000T58 and T000T67 each return only ConId and CanLin, with a flag on ConId
      /// alone. T000T47 pairs ConId with AcuTipo and AcuId.
      /// </summary>
      private short[] T000T46_A28ConId ;
      private bool[] T000T46_n28ConId ;
      private short[] T000T46_A328CanLin ;
      private short[] T000T47_A28ConId ;
      private bool[] T000T47_n28ConId ;
      private string[] T000T47_A1AcuTipo ;
      private short[] T000T47_A2AcuId ;
      /// <summary>
      /// T000T48 returns ConId with ExpConId, and T000T49 and T000T50 both return ConId with
      /// OpeLin.
      /// </summary>
      private short[] T000T48_A28ConId ;
      private bool[] T000T48_n28ConId ;
      private short[] T000T48_A323ExpConId ;
      private short[] T000T49_A28ConId ;
      private bool[] T000T49_n28ConId ;
      private short[] T000T49_A301OpeLin ;
      private short[] T000T50_A28ConId ;
      private bool[] T000T50_n28ConId ;
      private short[] T000T50_A301OpeLin ;
      private short[] T000T51_A28ConId ;
      private bool[] T000T51_n28ConId ;
      /// <summary>
      /// T000T52 returns the T000T2 columns plus ConIdCantT and BasDesc, which are placed after
      /// CanObserva and before BasId.
      /// </summary>
      private short[] T000T52_A28ConId ;
      private bool[] T000T52_n28ConId ;
      private short[] T000T52_A328CanLin ;
      private string[] T000T52_A329CanOpe ;
      private bool[] T000T52_n329CanOpe ;
      private string[] T000T52_A330CanAPar ;
      private bool[] T000T52_n330CanAPar ;
      private string[] T000T52_A331CanUsar ;
      private bool[] T000T52_n331CanUsar ;
      private short[] T000T52_A332CanNro ;
      private bool[] T000T52_n332CanNro ;
      private string[] T000T52_A334CanAnio ;
      private bool[] T000T52_n334CanAnio ;
      private string[] T000T52_A336CanCargo ;
      private bool[] T000T52_n336CanCargo ;
      private string[] T000T52_A337CanCCosto ;
      private bool[] T000T52_n337CanCCosto ;
      private decimal[] T000T52_A338CanMult ;
      private bool[] T000T52_n338CanMult ;
      private short[] T000T52_A339CanDiv ;
      private bool[] T000T52_n339CanDiv ;
      private string[] T000T52_A340CanCPar ;
      private bool[] T000T52_n340CanCPar ;
      private decimal[] T000T52_A341CanImpLine ;
      private bool[] T000T52_n341CanImpLine ;
      private decimal[] T000T52_A342CanImpParc ;
      private bool[] T000T52_n342CanImpParc ;
      private string[] T000T52_A343CanObserva ;
      private bool[] T000T52_n343CanObserva ;
      private short[] T000T52_A345ConIdCantT ;
      private bool[] T000T52_n345ConIdCantT ;
      private string[] T000T52_A94BasDesc ;
      private bool[] T000T52_n94BasDesc ;
      private short[] T000T52_A93BasId ;
      private bool[] T000T52_n93BasId ;
      private short[] T000T52_A344ConIdCant ;
      private bool[] T000T52_n344ConIdCant ;
      /// <summary>
      /// Three single-column lookups repeat in three sets: CanAcuPeri in T000T6, T000T55 and
      /// T000T64; BasDesc in T000T7, T000T56 and T000T65; and ConIdCantT in T000T8, T000T57 and
      /// T000T66. Each comes with its flag array.
      /// </summary>
      private string[] T000T6_A333CanAcuPeri ;
      private bool[] T000T6_n333CanAcuPeri ;
      private string[] T000T7_A94BasDesc ;
      private bool[] T000T7_n94BasDesc ;
      private short[] T000T8_A345ConIdCantT ;
      private bool[] T000T8_n345ConIdCantT ;
      private string[] T000T55_A333CanAcuPeri ;
      private bool[] T000T55_n333CanAcuPeri ;
      private string[] T000T56_A94BasDesc ;
      private bool[] T000T56_n94BasDesc ;
      private short[] T000T57_A345ConIdCantT ;
      private bool[] T000T57_n345ConIdCantT ;
      private short[] T000T58_A28ConId ;
      private bool[] T000T58_n28ConId ;
      private short[] T000T58_A328CanLin ;
      /// <summary>
      /// T000T3 and T000T2 return the same seventeen columns: ConId, CanLin, the Can* values from
      /// CanOpe to CanObserva except CanAcuPeri and CanDesc, then BasId and ConIdCant. BasDesc and
      /// ConIdCantT come from T000T52 or the single-column buffers, and CanAcuPeri from the
      /// single-column buffers alone.
      /// </summary>
      private short[] T000T3_A28ConId ;
      private bool[] T000T3_n28ConId ;
      private short[] T000T3_A328CanLin ;
      private string[] T000T3_A329CanOpe ;
      private bool[] T000T3_n329CanOpe ;
      private string[] T000T3_A330CanAPar ;
      private bool[] T000T3_n330CanAPar ;
      private string[] T000T3_A331CanUsar ;
      private bool[] T000T3_n331CanUsar ;
      private short[] T000T3_A332CanNro ;
      private bool[] T000T3_n332CanNro ;
      private string[] T000T3_A334CanAnio ;
      private bool[] T000T3_n334CanAnio ;
      private string[] T000T3_A336CanCargo ;
      private bool[] T000T3_n336CanCargo ;
      private string[] T000T3_A337CanCCosto ;
      private bool[] T000T3_n337CanCCosto ;
      private decimal[] T000T3_A338CanMult ;
      private bool[] T000T3_n338CanMult ;
      private short[] T000T3_A339CanDiv ;
      private bool[] T000T3_n339CanDiv ;
      private string[] T000T3_A340CanCPar ;
      private bool[] T000T3_n340CanCPar ;
      private decimal[] T000T3_A341CanImpLine ;
      private bool[] T000T3_n341CanImpLine ;
      private decimal[] T000T3_A342CanImpParc ;
      private bool[] T000T3_n342CanImpParc ;
      private string[] T000T3_A343CanObserva ;
      private bool[] T000T3_n343CanObserva ;
      private short[] T000T3_A93BasId ;
      private bool[] T000T3_n93BasId ;
      private short[] T000T3_A344ConIdCant ;
      private bool[] T000T3_n344ConIdCant ;
      private short[] T000T2_A28ConId ;
      private bool[] T000T2_n28ConId ;
      private short[] T000T2_A328CanLin ;
      private string[] T000T2_A329CanOpe ;
      private bool[] T000T2_n329CanOpe ;
      private string[] T000T2_A330CanAPar ;
      private bool[] T000T2_n330CanAPar ;
      private string[] T000T2_A331CanUsar ;
      private bool[] T000T2_n331CanUsar ;
      private short[] T000T2_A332CanNro ;
      private bool[] T000T2_n332CanNro ;
      private string[] T000T2_A334CanAnio ;
      private bool[] T000T2_n334CanAnio ;
      private string[] T000T2_A336CanCargo ;
      private bool[] T000T2_n336CanCargo ;
      private string[] T000T2_A337CanCCosto ;
      private bool[] T000T2_n337CanCCosto ;
      private decimal[] T000T2_A338CanMult ;
      private bool[] T000T2_n338CanMult ;
      private short[] T000T2_A339CanDiv ;
      private bool[] T000T2_n339CanDiv ;
      private string[] T000T2_A340CanCPar ;
      private bool[] T000T2_n340CanCPar ;
      private decimal[] T000T2_A341CanImpLine ;
      private bool[] T000T2_n341CanImpLine ;
      private decimal[] T000T2_A342CanImpParc ;
      private bool[] T000T2_n342CanImpParc ;
      private string[] T000T2_A343CanObserva ;
      private bool[] T000T2_n343CanObserva ;
      private short[] T000T2_A93BasId ;
      private bool[] T000T2_n93BasId ;
      private short[] T000T2_A344ConIdCant ;
      private bool[] T000T2_n344ConIdCant ;
      private string[] T000T64_A333CanAcuPeri ;
      private bool[] T000T64_n333CanAcuPeri ;
      private string[] T000T65_A94BasDesc ;
      private bool[] T000T65_n94BasDesc ;
      private short[] T000T66_A345ConIdCantT ;
      private bool[] T000T66_n345ConIdCantT ;
      private short[] T000T67_A28ConId ;
      private bool[] T000T67_n28ConId ;
      private short[] T000T67_A328CanLin ;
      /// <summary>
      /// T000T68 returns ParTabla, ParParamet, ParIndice and ParValorCa, and ParValorCa matches
      /// X300ParValorCa in type.
      /// </summary>
      private string[] T000T68_A309ParTabla ;
      private string[] T000T68_A310ParParamet ;
      private short[] T000T68_A311ParIndice ;
      private string[] T000T68_A300ParValorCa ;
      /// <summary>
      /// T000T69, T000T70 and T000T71 return the same AcuTipo, AcuId and AcuDesc triple with a flag
      /// on AcuDesc only, the shape that X3AcuDesc and nX3AcuDesc mirror.
      /// </summary>
      private string[] T000T69_A1AcuTipo ;
      private short[] T000T69_A2AcuId ;
      private string[] T000T69_A3AcuDesc ;
      private bool[] T000T69_n3AcuDesc ;
      private string[] T000T70_A1AcuTipo ;
      private short[] T000T70_A2AcuId ;
      private string[] T000T70_A3AcuDesc ;
      private bool[] T000T70_n3AcuDesc ;
      private string[] T000T71_A1AcuTipo ;
      private short[] T000T71_A2AcuId ;
      private string[] T000T71_A3AcuDesc ;
      private bool[] T000T71_n3AcuDesc ;
      /// <summary>
      /// These two providers are declared after every buffer. The declarations alone do not tie any
      /// buffer to a particular provider.
      /// </summary>
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private GXWebForm Form ;
   }

}

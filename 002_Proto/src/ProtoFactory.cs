using System;
using System.IO;
using System.Collections.Generic;
namespace Proto
{
public class ProtoFactory
{
  // cache
  private string[] m_sort_key_list;
  private IPool[] m_sort_pool_list;


  static ProtoFactory _instance = null; //单例对象
  /// <summary>
  /// Lazily creates the single shared factory on first call and runs Init before returning it.
  /// There is no locking, so first use is expected from one thread.
  /// </summary>
  public static ProtoFactory Instance()
  {
    if (_instance == null)
    {
      _instance = new ProtoFactory();
      _instance.Init();
    }
    return _instance;
  }

  /// <summary>
  /// Builds the name-to-pool lookup. Init fills fresh arrays on every call, so calling it again
  /// rebuilds the tables from scratch.
  /// </summary>
  public void Init()
  {
    // Temporary table used only during Init; it is dropped once the sorted arrays are built. Add
    // throws on a duplicate name, so every type name may appear only once.
    Dictionary<string, IPool> tmp_dic = new Dictionary<string, IPool>(1023);  
    // Each key must match the class name exactly, because Deserialize(Stream, object, Type) looks
    // types up by Type.Name.
    tmp_dic.Add("Proto50400823", new ObjectPool<Proto50400823>());
    tmp_dic.Add("Proto50400821", new ObjectPool<Proto50400821>());
    tmp_dic.Add("Proto50400122", new ObjectPool<Proto50400122>());
    tmp_dic.Add("ProtoFashionDetail", new ObjectPool<ProtoFashionDetail>());
    tmp_dic.Add("Proto80400803", new ObjectPool<Proto80400803>());
    tmp_dic.Add("Proto80400802", new ObjectPool<Proto80400802>());
    tmp_dic.Add("Proto80400801", new ObjectPool<Proto80400801>());
    tmp_dic.Add("Proto10401021", new ObjectPool<Proto10401021>());
    tmp_dic.Add("Proto81400112", new ObjectPool<Proto81400112>());
    tmp_dic.Add("Proto10401023", new ObjectPool<Proto10401023>());
    tmp_dic.Add("Proto50101009", new ObjectPool<Proto50101009>());
    tmp_dic.Add("PTLeagueItem", new ObjectPool<PTLeagueItem>());
    tmp_dic.Add("ProtoActRewardItem", new ObjectPool<ProtoActRewardItem>());
    tmp_dic.Add("Proto10400909", new ObjectPool<Proto10400909>());
    tmp_dic.Add("Proto10400908", new ObjectPool<Proto10400908>());
    tmp_dic.Add("Proto10400905", new ObjectPool<Proto10400905>());
    tmp_dic.Add("Proto10400906", new ObjectPool<Proto10400906>());
    tmp_dic.Add("Proto10400901", new ObjectPool<Proto10400901>());
    tmp_dic.Add("Proto50101301", new ObjectPool<Proto50101301>());
    tmp_dic.Add("Proto50400827", new ObjectPool<Proto50400827>());
    tmp_dic.Add("Proto50100902", new ObjectPool<Proto50100902>());
    tmp_dic.Add("Proto50100903", new ObjectPool<Proto50100903>());
    tmp_dic.Add("Proto51401431", new ObjectPool<Proto51401431>());
    tmp_dic.Add("Proto50100901", new ObjectPool<Proto50100901>());
    tmp_dic.Add("Proto50100906", new ObjectPool<Proto50100906>());
    tmp_dic.Add("ProtoTeamer", new ObjectPool<ProtoTeamer>());
    tmp_dic.Add("Proto80401023", new ObjectPool<Proto80401023>());
    tmp_dic.Add("Proto81400113", new ObjectPool<Proto81400113>());
    tmp_dic.Add("ProtoTravPeakWorth", new ObjectPool<ProtoTravPeakWorth>());
    tmp_dic.Add("Proto10100802", new ObjectPool<Proto10100802>());
    tmp_dic.Add("ProtoMailInfo", new ObjectPool<ProtoMailInfo>());
    tmp_dic.Add("Proto10401025", new ObjectPool<Proto10401025>());
    tmp_dic.Add("Proto10101408", new ObjectPool<Proto10101408>());
    tmp_dic.Add("ProtoMarketItem", new ObjectPool<ProtoMarketItem>());
    tmp_dic.Add("Proto10401024", new ObjectPool<Proto10401024>());
    tmp_dic.Add("Proto10101405", new ObjectPool<Proto10101405>());
    tmp_dic.Add("Proto10101406", new ObjectPool<Proto10101406>());
    tmp_dic.Add("Proto80400246", new ObjectPool<Proto80400246>());
    tmp_dic.Add("Proto80400241", new ObjectPool<Proto80400241>());
    tmp_dic.Add("Proto50101420", new ObjectPool<Proto50101420>());
    tmp_dic.Add("Proto10101402", new ObjectPool<Proto10101402>());
    tmp_dic.Add("Proto10101403", new ObjectPool<Proto10101403>());
    tmp_dic.Add("Proto11400904", new ObjectPool<Proto11400904>());
    tmp_dic.Add("Proto10100214", new ObjectPool<Proto10100214>());
    tmp_dic.Add("Proto80400405", new ObjectPool<Proto80400405>());
    tmp_dic.Add("Proto10100212", new ObjectPool<Proto10100212>());
    tmp_dic.Add("Proto11400903", new ObjectPool<Proto11400903>());
    tmp_dic.Add("Proto51401812", new ObjectPool<Proto51401812>());
    tmp_dic.Add("Proto11402606", new ObjectPool<Proto11402606>());
    tmp_dic.Add("Proto51402904", new ObjectPool<Proto51402904>());
    tmp_dic.Add("ProtoActRoleReward", new ObjectPool<ProtoActRoleReward>());
    tmp_dic.Add("ProtoAIllusion", new ObjectPool<ProtoAIllusion>());
    tmp_dic.Add("Proto51405001", new ObjectPool<Proto51405001>());
    tmp_dic.Add("Proto11400415", new ObjectPool<Proto11400415>());
    tmp_dic.Add("Proto51400661", new ObjectPool<Proto51400661>());
    tmp_dic.Add("Proto50101010", new ObjectPool<Proto50101010>());
    tmp_dic.Add("Proto11401471", new ObjectPool<Proto11401471>());
    tmp_dic.Add("Proto10400352", new ObjectPool<Proto10400352>());
    tmp_dic.Add("Proto51400660", new ObjectPool<Proto51400660>());
    tmp_dic.Add("Proto10100414", new ObjectPool<Proto10100414>());
    tmp_dic.Add("Proto80101409", new ObjectPool<Proto80101409>());
    tmp_dic.Add("Proto80101408", new ObjectPool<Proto80101408>());
    tmp_dic.Add("Proto50401204", new ObjectPool<Proto50401204>());
    tmp_dic.Add("Proto80101403", new ObjectPool<Proto80101403>());
    tmp_dic.Add("Proto80101401", new ObjectPool<Proto80101401>());
    tmp_dic.Add("Proto51400662", new ObjectPool<Proto51400662>());
    tmp_dic.Add("Proto80101407", new ObjectPool<Proto80101407>());
    tmp_dic.Add("Proto80101405", new ObjectPool<Proto80101405>());
    tmp_dic.Add("Proto80101404", new ObjectPool<Proto80101404>());
    tmp_dic.Add("Proto50100155", new ObjectPool<Proto50100155>());
    tmp_dic.Add("Proto50100154", new ObjectPool<Proto50100154>());
    tmp_dic.Add("Proto50100157", new ObjectPool<Proto50100157>());
    tmp_dic.Add("Proto50100404", new ObjectPool<Proto50100404>());
    tmp_dic.Add("Proto50100151", new ObjectPool<Proto50100151>());
    tmp_dic.Add("Proto50100150", new ObjectPool<Proto50100150>());
    tmp_dic.Add("Proto50100153", new ObjectPool<Proto50100153>());
    tmp_dic.Add("Proto50100152", new ObjectPool<Proto50100152>());
    tmp_dic.Add("Proto50401201", new ObjectPool<Proto50401201>());
    tmp_dic.Add("Proto11401413", new ObjectPool<Proto11401413>());
    tmp_dic.Add("Proto11401412", new ObjectPool<Proto11401412>());
    tmp_dic.Add("Proto50100159", new ObjectPool<Proto50100159>());
    tmp_dic.Add("Proto11401414", new ObjectPool<Proto11401414>());
    tmp_dic.Add("Proto11401417", new ObjectPool<Proto11401417>());
    tmp_dic.Add("Proto50100408", new ObjectPool<Proto50100408>());
    tmp_dic.Add("Proto50400316", new ObjectPool<Proto50400316>());
    tmp_dic.Add("Proto80400383", new ObjectPool<Proto80400383>());
    tmp_dic.Add("Proto80400384", new ObjectPool<Proto80400384>());
    tmp_dic.Add("Proto50400311", new ObjectPool<Proto50400311>());
    tmp_dic.Add("Proto80400386", new ObjectPool<Proto80400386>());
    tmp_dic.Add("Proto80400387", new ObjectPool<Proto80400387>());
    tmp_dic.Add("Proto80400388", new ObjectPool<Proto80400388>());
    tmp_dic.Add("Proto50400706", new ObjectPool<Proto50400706>());
    tmp_dic.Add("Proto50400705", new ObjectPool<Proto50400705>());
    tmp_dic.Add("Proto50400318", new ObjectPool<Proto50400318>());
    tmp_dic.Add("Proto50400702", new ObjectPool<Proto50400702>());
    tmp_dic.Add("Proto50400701", new ObjectPool<Proto50400701>());
    tmp_dic.Add("Proto11401203", new ObjectPool<Proto11401203>());
    tmp_dic.Add("ProtoTravelTeamer", new ObjectPool<ProtoTravelTeamer>());
    tmp_dic.Add("Proto11402303", new ObjectPool<Proto11402303>());
    tmp_dic.Add("Proto51404001", new ObjectPool<Proto51404001>());
    tmp_dic.Add("Proto11400306", new ObjectPool<Proto11400306>());
    tmp_dic.Add("Proto11400307", new ObjectPool<Proto11400307>());
    tmp_dic.Add("Proto11400304", new ObjectPool<Proto11400304>());
    tmp_dic.Add("Proto51402501", new ObjectPool<Proto51402501>());
    tmp_dic.Add("Proto11400302", new ObjectPool<Proto11400302>());
    tmp_dic.Add("Proto11400301", new ObjectPool<Proto11400301>());
    tmp_dic.Add("ProtoExpRestore", new ObjectPool<ProtoExpRestore>());
    tmp_dic.Add("Proto10100645", new ObjectPool<Proto10100645>());
    tmp_dic.Add("Proto51400657", new ObjectPool<Proto51400657>());
    tmp_dic.Add("Proto10100628", new ObjectPool<Proto10100628>());
    tmp_dic.Add("Proto10100625", new ObjectPool<Proto10100625>());
    tmp_dic.Add("Proto10100624", new ObjectPool<Proto10100624>());
    tmp_dic.Add("Proto10100621", new ObjectPool<Proto10100621>());
    tmp_dic.Add("Proto10100620", new ObjectPool<Proto10100620>());
    tmp_dic.Add("Proto11400910", new ObjectPool<Proto11400910>());
    tmp_dic.Add("Proto80100410", new ObjectPool<Proto80100410>());
    tmp_dic.Add("Proto51401432", new ObjectPool<Proto51401432>());
    tmp_dic.Add("ProtoFashionInfo", new ObjectPool<ProtoFashionInfo>());
    tmp_dic.Add("Proto10401403", new ObjectPool<Proto10401403>());
    tmp_dic.Add("Proto51400415", new ObjectPool<Proto51400415>());
    tmp_dic.Add("Proto50100656", new ObjectPool<Proto50100656>());
    tmp_dic.Add("Proto50100654", new ObjectPool<Proto50100654>());
    tmp_dic.Add("Proto50100655", new ObjectPool<Proto50100655>());
    tmp_dic.Add("Proto51403101", new ObjectPool<Proto51403101>());
    tmp_dic.Add("Proto50600102", new ObjectPool<Proto50600102>());
    tmp_dic.Add("Proto50600101", new ObjectPool<Proto50600101>());
    tmp_dic.Add("Proto51401203", new ObjectPool<Proto51401203>());
    tmp_dic.Add("Proto50600105", new ObjectPool<Proto50600105>());
    tmp_dic.Add("Proto51401207", new ObjectPool<Proto51401207>());
    tmp_dic.Add("Proto51401208", new ObjectPool<Proto51401208>());
    tmp_dic.Add("Proto80400404", new ObjectPool<Proto80400404>());
    tmp_dic.Add("ProtoFightPro", new ObjectPool<ProtoFightPro>());
    tmp_dic.Add("Proto80401412", new ObjectPool<Proto80401412>());
    tmp_dic.Add("Proto51400302", new ObjectPool<Proto51400302>());
    tmp_dic.Add("Proto51402205", new ObjectPool<Proto51402205>());
    tmp_dic.Add("Proto51400301", new ObjectPool<Proto51400301>());
    tmp_dic.Add("ProtoDelItem", new ObjectPool<ProtoDelItem>());
    tmp_dic.Add("Proto80401411", new ObjectPool<Proto80401411>());
    tmp_dic.Add("Proto11402401", new ObjectPool<Proto11402401>());
    tmp_dic.Add("Proto50101421", new ObjectPool<Proto50101421>());
    tmp_dic.Add("Proto10400937", new ObjectPool<Proto10400937>());
    tmp_dic.Add("ProtoBuffStatus", new ObjectPool<ProtoBuffStatus>());
    tmp_dic.Add("Proto51402201", new ObjectPool<Proto51402201>());
    tmp_dic.Add("Proto51402505", new ObjectPool<Proto51402505>());
    tmp_dic.Add("Proto50100012", new ObjectPool<Proto50100012>());
    tmp_dic.Add("Proto80100404", new ObjectPool<Proto80100404>());
    tmp_dic.Add("Proto10101413", new ObjectPool<Proto10101413>());
    tmp_dic.Add("Proto50400002", new ObjectPool<Proto50400002>());
    tmp_dic.Add("Proto50400003", new ObjectPool<Proto50400003>());
    tmp_dic.Add("Proto80100401", new ObjectPool<Proto80100401>());
    tmp_dic.Add("Proto80100402", new ObjectPool<Proto80100402>());
    tmp_dic.Add("Proto80100403", new ObjectPool<Proto80100403>());
    tmp_dic.Add("Proto10101410", new ObjectPool<Proto10101410>());
    tmp_dic.Add("Proto11400603", new ObjectPool<Proto11400603>());
    tmp_dic.Add("Proto11400602", new ObjectPool<Proto11400602>());
    tmp_dic.Add("Proto11400601", new ObjectPool<Proto11400601>());
    tmp_dic.Add("Proto11400600", new ObjectPool<Proto11400600>());
    tmp_dic.Add("Proto11400607", new ObjectPool<Proto11400607>());
    tmp_dic.Add("Proto11400605", new ObjectPool<Proto11400605>());
    tmp_dic.Add("Proto11400604", new ObjectPool<Proto11400604>());
    tmp_dic.Add("Proto10400827", new ObjectPool<Proto10400827>());
    tmp_dic.Add("Proto11400609", new ObjectPool<Proto11400609>());
    tmp_dic.Add("Proto11404002", new ObjectPool<Proto11404002>());
    tmp_dic.Add("Proto11404005", new ObjectPool<Proto11404005>());
    tmp_dic.Add("Proto11404004", new ObjectPool<Proto11404004>());
    tmp_dic.Add("Proto11404006", new ObjectPool<Proto11404006>());
    tmp_dic.Add("ProtoSwordPoolTask", new ObjectPool<ProtoSwordPoolTask>());
    tmp_dic.Add("ProtoItemId", new ObjectPool<ProtoItemId>());
    tmp_dic.Add("Proto11400013", new ObjectPool<Proto11400013>());
    tmp_dic.Add("Proto11400010", new ObjectPool<Proto11400010>());
    tmp_dic.Add("Proto11402504", new ObjectPool<Proto11402504>());
    tmp_dic.Add("Proto11402505", new ObjectPool<Proto11402505>());
    tmp_dic.Add("Proto11402502", new ObjectPool<Proto11402502>());
    tmp_dic.Add("Proto11402503", new ObjectPool<Proto11402503>());
    tmp_dic.Add("Proto80400201", new ObjectPool<Proto80400201>());
    tmp_dic.Add("Proto80400203", new ObjectPool<Proto80400203>());
    tmp_dic.Add("Proto80400202", new ObjectPool<Proto80400202>());
    tmp_dic.Add("Proto80400205", new ObjectPool<Proto80400205>());
    tmp_dic.Add("Proto80400207", new ObjectPool<Proto80400207>());
    tmp_dic.Add("Proto80400206", new ObjectPool<Proto80400206>());
    tmp_dic.Add("Proto51400405", new ObjectPool<Proto51400405>());
    tmp_dic.Add("Proto51400404", new ObjectPool<Proto51400404>());
    tmp_dic.Add("Proto10401526", new ObjectPool<Proto10401526>());
    tmp_dic.Add("Proto51401801", new ObjectPool<Proto51401801>());
    tmp_dic.Add("Proto51400401", new ObjectPool<Proto51400401>());
    tmp_dic.Add("Proto51400403", new ObjectPool<Proto51400403>());
    tmp_dic.Add("Proto51400402", new ObjectPool<Proto51400402>());
    tmp_dic.Add("Proto50400912", new ObjectPool<Proto50400912>());
    tmp_dic.Add("Proto50400913", new ObjectPool<Proto50400913>());
    tmp_dic.Add("Proto50400910", new ObjectPool<Proto50400910>());
    tmp_dic.Add("Proto10100310", new ObjectPool<Proto10100310>());
    tmp_dic.Add("Proto50400916", new ObjectPool<Proto50400916>());
    tmp_dic.Add("Proto50400914", new ObjectPool<Proto50400914>());
    tmp_dic.Add("Proto11400004", new ObjectPool<Proto11400004>());
    tmp_dic.Add("Proto10101416", new ObjectPool<Proto10101416>());
    tmp_dic.Add("Proto50400918", new ObjectPool<Proto50400918>());
    tmp_dic.Add("Proto50400919", new ObjectPool<Proto50400919>());
    tmp_dic.Add("Proto80401031", new ObjectPool<Proto80401031>());
    tmp_dic.Add("Proto80401033", new ObjectPool<Proto80401033>());
    tmp_dic.Add("Proto80401032", new ObjectPool<Proto80401032>());
    tmp_dic.Add("Proto81400902", new ObjectPool<Proto81400902>());
    tmp_dic.Add("Proto81400901", new ObjectPool<Proto81400901>());
    tmp_dic.Add("Proto11400519", new ObjectPool<Proto11400519>());
    tmp_dic.Add("Proto10100161", new ObjectPool<Proto10100161>());
    tmp_dic.Add("Proto51400012", new ObjectPool<Proto51400012>());
    tmp_dic.Add("Proto11400516", new ObjectPool<Proto11400516>());
    tmp_dic.Add("Proto80400247", new ObjectPool<Proto80400247>());
    tmp_dic.Add("Proto11400511", new ObjectPool<Proto11400511>());
    tmp_dic.Add("Proto11400510", new ObjectPool<Proto11400510>());
    tmp_dic.Add("Proto51400153", new ObjectPool<Proto51400153>());
    tmp_dic.Add("Proto51400152", new ObjectPool<Proto51400152>());
    tmp_dic.Add("Proto10400316", new ObjectPool<Proto10400316>());
    tmp_dic.Add("Proto50100213", new ObjectPool<Proto50100213>());
    tmp_dic.Add("Proto10400318", new ObjectPool<Proto10400318>());
    tmp_dic.Add("Proto81400107", new ObjectPool<Proto81400107>());
    tmp_dic.Add("Proto10100416", new ObjectPool<Proto10100416>());
    tmp_dic.Add("Proto10100417", new ObjectPool<Proto10100417>());
    tmp_dic.Add("Proto10100410", new ObjectPool<Proto10100410>());
    tmp_dic.Add("Proto80400108", new ObjectPool<Proto80400108>());
    tmp_dic.Add("Proto10100413", new ObjectPool<Proto10100413>());
    tmp_dic.Add("Proto10400813", new ObjectPool<Proto10400813>());
    tmp_dic.Add("ProtoMilitaryExploits", new ObjectPool<ProtoMilitaryExploits>());
    tmp_dic.Add("Proto50100211", new ObjectPool<Proto50100211>());
    tmp_dic.Add("Proto80400243", new ObjectPool<Proto80400243>());
    tmp_dic.Add("Proto10405011", new ObjectPool<Proto10405011>());
    tmp_dic.Add("Proto80400242", new ObjectPool<Proto80400242>());
    tmp_dic.Add("ProtoSellOut", new ObjectPool<ProtoSellOut>());
    tmp_dic.Add("Proto51400908", new ObjectPool<Proto51400908>());
    tmp_dic.Add("Proto51400909", new ObjectPool<Proto51400909>());
    tmp_dic.Add("Proto10101414", new ObjectPool<Proto10101414>());
    tmp_dic.Add("ProtoFriendInfo", new ObjectPool<ProtoFriendInfo>());
    tmp_dic.Add("Proto51400901", new ObjectPool<Proto51400901>());
    tmp_dic.Add("Proto51400902", new ObjectPool<Proto51400902>());
    tmp_dic.Add("Proto51400903", new ObjectPool<Proto51400903>());
    tmp_dic.Add("Proto51400904", new ObjectPool<Proto51400904>());
    tmp_dic.Add("Proto51400905", new ObjectPool<Proto51400905>());
    tmp_dic.Add("Illustrations", new ObjectPool<Illustrations>());
    tmp_dic.Add("Proto11402001", new ObjectPool<Proto11402001>());
    tmp_dic.Add("Proto80400109", new ObjectPool<Proto80400109>());
    tmp_dic.Add("Proto50403004", new ObjectPool<Proto50403004>());
    tmp_dic.Add("Proto80400102", new ObjectPool<Proto80400102>());
    tmp_dic.Add("Proto80400103", new ObjectPool<Proto80400103>());
    tmp_dic.Add("Proto80400100", new ObjectPool<Proto80400100>());
    tmp_dic.Add("Proto80400101", new ObjectPool<Proto80400101>());
    tmp_dic.Add("Proto80400106", new ObjectPool<Proto80400106>());
    tmp_dic.Add("Proto80400107", new ObjectPool<Proto80400107>());
    tmp_dic.Add("Proto80400104", new ObjectPool<Proto80400104>());
    tmp_dic.Add("Proto80400105", new ObjectPool<Proto80400105>());
    tmp_dic.Add("Proto51400704", new ObjectPool<Proto51400704>());
    tmp_dic.Add("Proto51400705", new ObjectPool<Proto51400705>());
    tmp_dic.Add("Proto51400702", new ObjectPool<Proto51400702>());
    tmp_dic.Add("Proto51400703", new ObjectPool<Proto51400703>());
    tmp_dic.Add("Proto51400701", new ObjectPool<Proto51400701>());
    tmp_dic.Add("ProtoTaskInfo", new ObjectPool<ProtoTaskInfo>());
    tmp_dic.Add("Proto10400005", new ObjectPool<Proto10400005>());
    tmp_dic.Add("Proto10400006", new ObjectPool<Proto10400006>());
    tmp_dic.Add("Proto11400349", new ObjectPool<Proto11400349>());
    tmp_dic.Add("Proto10400001", new ObjectPool<Proto10400001>());
    tmp_dic.Add("Proto10400002", new ObjectPool<Proto10400002>());
    tmp_dic.Add("Proto10400003", new ObjectPool<Proto10400003>());
    tmp_dic.Add("ProtoAreaRole", new ObjectPool<ProtoAreaRole>());
    tmp_dic.Add("ProtoWeddingRole", new ObjectPool<ProtoWeddingRole>());
    tmp_dic.Add("ProtoTreasure", new ObjectPool<ProtoTreasure>());
    tmp_dic.Add("ProtoShopInfo", new ObjectPool<ProtoShopInfo>());
    tmp_dic.Add("ProtoFBReadyInfo", new ObjectPool<ProtoFBReadyInfo>());
    tmp_dic.Add("Proto10100701", new ObjectPool<Proto10100701>());
    tmp_dic.Add("Proto10100702", new ObjectPool<Proto10100702>());
    tmp_dic.Add("Proto10100705", new ObjectPool<Proto10100705>());
    tmp_dic.Add("ProtoHookDetail", new ObjectPool<ProtoHookDetail>());
    tmp_dic.Add("Proto50100025", new ObjectPool<Proto50100025>());
    tmp_dic.Add("Proto50100024", new ObjectPool<Proto50100024>());
    tmp_dic.Add("Proto50100021", new ObjectPool<Proto50100021>());
    tmp_dic.Add("Proto81405003", new ObjectPool<Proto81405003>());
    tmp_dic.Add("Proto10100159", new ObjectPool<Proto10100159>());
    tmp_dic.Add("ProtoScriptInfo", new ObjectPool<ProtoScriptInfo>());
    tmp_dic.Add("ProtoTravelPeakBet", new ObjectPool<ProtoTravelPeakBet>());
    tmp_dic.Add("Proto51401811", new ObjectPool<Proto51401811>());
    tmp_dic.Add("Proto81402301", new ObjectPool<Proto81402301>());
    tmp_dic.Add("Proto50401102", new ObjectPool<Proto50401102>());
    tmp_dic.Add("Proto50401103", new ObjectPool<Proto50401103>());
    tmp_dic.Add("Proto80401021", new ObjectPool<Proto80401021>());
    tmp_dic.Add("Proto50400325", new ObjectPool<Proto50400325>());
    tmp_dic.Add("Proto11400346", new ObjectPool<Proto11400346>());
    tmp_dic.Add("ProtoServerRecord", new ObjectPool<ProtoServerRecord>());
    tmp_dic.Add("Proto50400323", new ObjectPool<Proto50400323>());
    tmp_dic.Add("Proto50400322", new ObjectPool<Proto50400322>());
    tmp_dic.Add("Proto80100109", new ObjectPool<Proto80100109>());
    tmp_dic.Add("Proto80100108", new ObjectPool<Proto80100108>());
    tmp_dic.Add("Proto10600104", new ObjectPool<Proto10600104>());
    tmp_dic.Add("ProtoTimeLimitInfo", new ObjectPool<ProtoTimeLimitInfo>());
    tmp_dic.Add("Proto80100101", new ObjectPool<Proto80100101>());
    tmp_dic.Add("Proto80100103", new ObjectPool<Proto80100103>());
    tmp_dic.Add("Proto80100102", new ObjectPool<Proto80100102>());
    tmp_dic.Add("Proto80100105", new ObjectPool<Proto80100105>());
    tmp_dic.Add("Proto80100104", new ObjectPool<Proto80100104>());
    tmp_dic.Add("Proto80100107", new ObjectPool<Proto80100107>());
    tmp_dic.Add("Proto10100635", new ObjectPool<Proto10100635>());
    tmp_dic.Add("Proto10400501", new ObjectPool<Proto10400501>());
    tmp_dic.Add("Proto50405034", new ObjectPool<Proto50405034>());
    tmp_dic.Add("Proto11402906", new ObjectPool<Proto11402906>());
    tmp_dic.Add("Proto80400373", new ObjectPool<Proto80400373>());
    tmp_dic.Add("Proto11402904", new ObjectPool<Proto11402904>());
    tmp_dic.Add("Proto11402905", new ObjectPool<Proto11402905>());
    tmp_dic.Add("StRankUnit", new ObjectPool<StRankUnit>());
    tmp_dic.Add("Proto50401205", new ObjectPool<Proto50401205>());
    tmp_dic.Add("Proto81402101", new ObjectPool<Proto81402101>());
    tmp_dic.Add("ProtoRefineSuit", new ObjectPool<ProtoRefineSuit>());
    tmp_dic.Add("Proto10101801", new ObjectPool<Proto10101801>());
    tmp_dic.Add("Proto10101802", new ObjectPool<Proto10101802>());
    tmp_dic.Add("Proto10401101", new ObjectPool<Proto10401101>());
    tmp_dic.Add("Proto51401481", new ObjectPool<Proto51401481>());
    tmp_dic.Add("Proto10102012", new ObjectPool<Proto10102012>());
    tmp_dic.Add("Proto80400223", new ObjectPool<Proto80400223>());
    tmp_dic.Add("Proto51402702", new ObjectPool<Proto51402702>());
    tmp_dic.Add("Proto51402703", new ObjectPool<Proto51402703>());
    tmp_dic.Add("Proto51402704", new ObjectPool<Proto51402704>());
    tmp_dic.Add("Proto51402705", new ObjectPool<Proto51402705>());
    tmp_dic.Add("Proto10102014", new ObjectPool<Proto10102014>());
    tmp_dic.Add("Proto51400350", new ObjectPool<Proto51400350>());
    tmp_dic.Add("Proto50100158", new ObjectPool<Proto50100158>());
    tmp_dic.Add("Proto50100622", new ObjectPool<Proto50100622>());
    tmp_dic.Add("Proto50100621", new ObjectPool<Proto50100621>());
    tmp_dic.Add("Proto50100627", new ObjectPool<Proto50100627>());
    tmp_dic.Add("Proto50100626", new ObjectPool<Proto50100626>());
    tmp_dic.Add("PActTypeItem", new ObjectPool<PActTypeItem>());
    tmp_dic.Add("Proto50100624", new ObjectPool<Proto50100624>());
    tmp_dic.Add("Proto50401403", new ObjectPool<Proto50401403>());
    tmp_dic.Add("Proto80405016", new ObjectPool<Proto80405016>());
    tmp_dic.Add("Proto80405015", new ObjectPool<Proto80405015>());
    tmp_dic.Add("Proto50100628", new ObjectPool<Proto50100628>());
    tmp_dic.Add("Proto80405013", new ObjectPool<Proto80405013>());
    tmp_dic.Add("Proto80405002", new ObjectPool<Proto80405002>());
    tmp_dic.Add("Proto80405011", new ObjectPool<Proto80405011>());
    tmp_dic.Add("Proto11400113", new ObjectPool<Proto11400113>());
    tmp_dic.Add("Proto11400111", new ObjectPool<Proto11400111>());
    tmp_dic.Add("Proto11400110", new ObjectPool<Proto11400110>());
    tmp_dic.Add("Proto81401805", new ObjectPool<Proto81401805>());
    tmp_dic.Add("Proto11400116", new ObjectPool<Proto11400116>());
    tmp_dic.Add("Proto11400115", new ObjectPool<Proto11400115>());
    tmp_dic.Add("Proto11400114", new ObjectPool<Proto11400114>());
    tmp_dic.Add("ProtoVipTimeTipInfo", new ObjectPool<ProtoVipTimeTipInfo>());
    tmp_dic.Add("ProtoWeddingRank", new ObjectPool<ProtoWeddingRank>());
    tmp_dic.Add("Proto50999999", new ObjectPool<Proto50999999>());
    tmp_dic.Add("Proto11400118", new ObjectPool<Proto11400118>());
    tmp_dic.Add("Proto80400367", new ObjectPool<Proto80400367>());
    tmp_dic.Add("Proto11402102", new ObjectPool<Proto11402102>());
    tmp_dic.Add("Proto80400320", new ObjectPool<Proto80400320>());
    tmp_dic.Add("Illus_class", new ObjectPool<Illus_class>());
    tmp_dic.Add("Proto10101703", new ObjectPool<Proto10101703>());
    tmp_dic.Add("Proto10401203", new ObjectPool<Proto10401203>());
    tmp_dic.Add("Proto51400522", new ObjectPool<Proto51400522>());
    tmp_dic.Add("Proto10401204", new ObjectPool<Proto10401204>());
    tmp_dic.Add("Proto51400520", new ObjectPool<Proto51400520>());
    tmp_dic.Add("Proto51400521", new ObjectPool<Proto51400521>());
    tmp_dic.Add("Proto11403103", new ObjectPool<Proto11403103>());
    tmp_dic.Add("ProtoTravelTeam", new ObjectPool<ProtoTravelTeam>());
    tmp_dic.Add("Proto10101701", new ObjectPool<Proto10101701>());
    tmp_dic.Add("Proto51402603", new ObjectPool<Proto51402603>());
    tmp_dic.Add("ProtoBeast", new ObjectPool<ProtoBeast>());
    tmp_dic.Add("ProtoFightInfo", new ObjectPool<ProtoFightInfo>());
    tmp_dic.Add("Proto11401812", new ObjectPool<Proto11401812>());
    tmp_dic.Add("Proto51400117", new ObjectPool<Proto51400117>());
    tmp_dic.Add("Proto51400116", new ObjectPool<Proto51400116>());
    tmp_dic.Add("Proto51400115", new ObjectPool<Proto51400115>());
    tmp_dic.Add("Proto11402404", new ObjectPool<Proto11402404>());
    tmp_dic.Add("Proto51400113", new ObjectPool<Proto51400113>());
    tmp_dic.Add("Proto51400112", new ObjectPool<Proto51400112>());
    tmp_dic.Add("Proto51400111", new ObjectPool<Proto51400111>());
    tmp_dic.Add("Proto10400919", new ObjectPool<Proto10400919>());
    tmp_dic.Add("Proto10400916", new ObjectPool<Proto10400916>());
    tmp_dic.Add("Proto10400917", new ObjectPool<Proto10400917>());
    tmp_dic.Add("Proto10400914", new ObjectPool<Proto10400914>());
    tmp_dic.Add("Proto10400912", new ObjectPool<Proto10400912>());
    tmp_dic.Add("Proto51401421", new ObjectPool<Proto51401421>());
    tmp_dic.Add("Proto10400910", new ObjectPool<Proto10400910>());
    tmp_dic.Add("Proto51400118", new ObjectPool<Proto51400118>());
    tmp_dic.Add("Proto11401701", new ObjectPool<Proto11401701>());
    tmp_dic.Add("Proto11401703", new ObjectPool<Proto11401703>());
    tmp_dic.Add("ProtoAchieveInfo", new ObjectPool<ProtoAchieveInfo>());
    tmp_dic.Add("ProtoActRewardNotify", new ObjectPool<ProtoActRewardNotify>());
    tmp_dic.Add("ProtoBaseBeastInfo", new ObjectPool<ProtoBaseBeastInfo>());
    tmp_dic.Add("ProtoCQRank", new ObjectPool<ProtoCQRank>());
    tmp_dic.Add("Proto10400941", new ObjectPool<Proto10400941>());
    tmp_dic.Add("Proto80400232", new ObjectPool<Proto80400232>());
    tmp_dic.Add("Proto80400920", new ObjectPool<Proto80400920>());
    tmp_dic.Add("Proto80400921", new ObjectPool<Proto80400921>());
    tmp_dic.Add("Proto80400922", new ObjectPool<Proto80400922>());
    tmp_dic.Add("Proto80400923", new ObjectPool<Proto80400923>());
    tmp_dic.Add("Proto80400924", new ObjectPool<Proto80400924>());
    tmp_dic.Add("Proto80400925", new ObjectPool<Proto80400925>());
    tmp_dic.Add("Proto80400926", new ObjectPool<Proto80400926>());
    tmp_dic.Add("Proto80400927", new ObjectPool<Proto80400927>());
    tmp_dic.Add("ProtoLWarInfo", new ObjectPool<ProtoLWarInfo>());
    tmp_dic.Add("ProtoFashion", new ObjectPool<ProtoFashion>());
    tmp_dic.Add("Proto10101606", new ObjectPool<Proto10101606>());
    tmp_dic.Add("Proto10101607", new ObjectPool<Proto10101607>());
    tmp_dic.Add("ProtoShusanBoss", new ObjectPool<ProtoShusanBoss>());
    tmp_dic.Add("Proto80401101", new ObjectPool<Proto80401101>());
    tmp_dic.Add("Proto80401103", new ObjectPool<Proto80401103>());
    tmp_dic.Add("Proto80401102", new ObjectPool<Proto80401102>());
    tmp_dic.Add("Proto51405012", new ObjectPool<Proto51405012>());
    tmp_dic.Add("Proto51401501", new ObjectPool<Proto51401501>());
    tmp_dic.Add("Proto51400336", new ObjectPool<Proto51400336>());
    tmp_dic.Add("Proto51402104", new ObjectPool<Proto51402104>());
    tmp_dic.Add("Proto50101004", new ObjectPool<Proto50101004>());
    tmp_dic.Add("Proto81401101", new ObjectPool<Proto81401101>());
    tmp_dic.Add("Proto50101006", new ObjectPool<Proto50101006>());
    tmp_dic.Add("ProtoMagicActBase", new ObjectPool<ProtoMagicActBase>());
    tmp_dic.Add("Proto50101001", new ObjectPool<Proto50101001>());
    tmp_dic.Add("Proto50101002", new ObjectPool<Proto50101002>());
    tmp_dic.Add("ProtoWeddingDetail", new ObjectPool<ProtoWeddingDetail>());
    tmp_dic.Add("Proto50100802", new ObjectPool<Proto50100802>());
    tmp_dic.Add("Proto50100801", new ObjectPool<Proto50100801>());
    tmp_dic.Add("Proto10400322", new ObjectPool<Proto10400322>());
    tmp_dic.Add("Proto50100807", new ObjectPool<Proto50100807>());
    tmp_dic.Add("Proto10400324", new ObjectPool<Proto10400324>());
    tmp_dic.Add("Proto50100805", new ObjectPool<Proto50100805>());
    tmp_dic.Add("Proto10400711", new ObjectPool<Proto10400711>());
    tmp_dic.Add("ProtoBrocastRole", new ObjectPool<ProtoBrocastRole>());
    tmp_dic.Add("Proto80401013", new ObjectPool<Proto80401013>());
    tmp_dic.Add("Proto10100420", new ObjectPool<Proto10100420>());
    tmp_dic.Add("Proto10100160", new ObjectPool<Proto10100160>());
    tmp_dic.Add("Proto50400815", new ObjectPool<Proto50400815>());
    tmp_dic.Add("Proto51402101", new ObjectPool<Proto51402101>());
    tmp_dic.Add("Proto51401462", new ObjectPool<Proto51401462>());
    tmp_dic.Add("Proto50400110", new ObjectPool<Proto50400110>());
    tmp_dic.Add("ProtoPersonRecord", new ObjectPool<ProtoPersonRecord>());
    tmp_dic.Add("Proto11400522", new ObjectPool<Proto11400522>());
    tmp_dic.Add("Proto10100648", new ObjectPool<Proto10100648>());
    tmp_dic.Add("Proto50100416", new ObjectPool<Proto50100416>());
    tmp_dic.Add("Proto11400523", new ObjectPool<Proto11400523>());
    tmp_dic.Add("Proto11401402", new ObjectPool<Proto11401402>());
    tmp_dic.Add("Proto11400806", new ObjectPool<Proto11400806>());
    tmp_dic.Add("Proto10400305", new ObjectPool<Proto10400305>());
    tmp_dic.Add("Proto11400803", new ObjectPool<Proto11400803>());
    tmp_dic.Add("Proto10100642", new ObjectPool<Proto10100642>());
    tmp_dic.Add("Proto10100906", new ObjectPool<Proto10100906>());
    tmp_dic.Add("Proto10100904", new ObjectPool<Proto10100904>());
    tmp_dic.Add("Proto10100905", new ObjectPool<Proto10100905>());
    tmp_dic.Add("Proto10100903", new ObjectPool<Proto10100903>());
    tmp_dic.Add("Proto11406003", new ObjectPool<Proto11406003>());
    tmp_dic.Add("Proto50400711", new ObjectPool<Proto50400711>());
    tmp_dic.Add("ProtoTrialTask", new ObjectPool<ProtoTrialTask>());
    tmp_dic.Add("Proto51402606", new ObjectPool<Proto51402606>());
    tmp_dic.Add("ProtoSession", new ObjectPool<ProtoSession>());
    tmp_dic.Add("TipsItem", new ObjectPool<TipsItem>());
    tmp_dic.Add("Proto11400332", new ObjectPool<Proto11400332>());
    tmp_dic.Add("Proto11400331", new ObjectPool<Proto11400331>());
    tmp_dic.Add("Proto11400330", new ObjectPool<Proto11400330>());
    tmp_dic.Add("Proto11400337", new ObjectPool<Proto11400337>());
    tmp_dic.Add("Proto10101412", new ObjectPool<Proto10101412>());
    tmp_dic.Add("Proto51400516", new ObjectPool<Proto51400516>());
    tmp_dic.Add("Proto10100162", new ObjectPool<Proto10100162>());
    tmp_dic.Add("Proto81405001", new ObjectPool<Proto81405001>());
    tmp_dic.Add("Proto51401601", new ObjectPool<Proto51401601>());
    tmp_dic.Add("Proto51401602", new ObjectPool<Proto51401602>());
    tmp_dic.Add("Proto10100632", new ObjectPool<Proto10100632>());
    tmp_dic.Add("Proto10100633", new ObjectPool<Proto10100633>());
    tmp_dic.Add("Proto80401204", new ObjectPool<Proto80401204>());
    tmp_dic.Add("ProtoWeddingIcon", new ObjectPool<ProtoWeddingIcon>());
    tmp_dic.Add("Proto81400604", new ObjectPool<Proto81400604>());
    tmp_dic.Add("Proto50101401", new ObjectPool<Proto50101401>());
    tmp_dic.Add("Proto50100705", new ObjectPool<Proto50100705>());
    tmp_dic.Add("ProtoLeagueApply", new ObjectPool<ProtoLeagueApply>());
    tmp_dic.Add("Proto81400701", new ObjectPool<Proto81400701>());
    tmp_dic.Add("Proto50100701", new ObjectPool<Proto50100701>());
    tmp_dic.Add("Proto50100702", new ObjectPool<Proto50100702>());
    tmp_dic.Add("Proto81400702", new ObjectPool<Proto81400702>());
    tmp_dic.Add("Proto50100156", new ObjectPool<Proto50100156>());
    tmp_dic.Add("Proto11400153", new ObjectPool<Proto11400153>());
    tmp_dic.Add("Proto11400152", new ObjectPool<Proto11400152>());
    tmp_dic.Add("Proto11400151", new ObjectPool<Proto11400151>());
    tmp_dic.Add("Proto11400150", new ObjectPool<Proto11400150>());
    tmp_dic.Add("Proto50100403", new ObjectPool<Proto50100403>());
    tmp_dic.Add("Proto51400335", new ObjectPool<Proto51400335>());
    tmp_dic.Add("ProtoSyncLeague", new ObjectPool<ProtoSyncLeague>());
    tmp_dic.Add("Proto51400333", new ObjectPool<Proto51400333>());
    tmp_dic.Add("Proto51400133", new ObjectPool<Proto51400133>());
    tmp_dic.Add("Proto81400601", new ObjectPool<Proto81400601>());
    tmp_dic.Add("ProtoFloorInfo", new ObjectPool<ProtoFloorInfo>());
    tmp_dic.Add("Proto81400602", new ObjectPool<Proto81400602>());
    tmp_dic.Add("ProtoActivityLWarRank", new ObjectPool<ProtoActivityLWarRank>());
    tmp_dic.Add("Proto51400135", new ObjectPool<Proto51400135>());
    tmp_dic.Add("Proto50101407", new ObjectPool<Proto50101407>());
    tmp_dic.Add("Proto10100401", new ObjectPool<Proto10100401>());
    tmp_dic.Add("Proto10100164", new ObjectPool<Proto10100164>());
    tmp_dic.Add("ProtoCoord", new ObjectPool<ProtoCoord>());
    tmp_dic.Add("ProtoMagicalInfo", new ObjectPool<ProtoMagicalInfo>());
    tmp_dic.Add("ProtoLeagueItem", new ObjectPool<ProtoLeagueItem>());
    tmp_dic.Add("ProtoTaskCond", new ObjectPool<ProtoTaskCond>());
    tmp_dic.Add("Proto51400624", new ObjectPool<Proto51400624>());
    tmp_dic.Add("ProtoEscortMapItem", new ObjectPool<ProtoEscortMapItem>());
    tmp_dic.Add("ProtoSevenDayItem", new ObjectPool<ProtoSevenDayItem>());
    tmp_dic.Add("Proto80400911", new ObjectPool<Proto80400911>());
    tmp_dic.Add("Proto80400910", new ObjectPool<Proto80400910>());
    tmp_dic.Add("Proto80400913", new ObjectPool<Proto80400913>());
    tmp_dic.Add("Proto80400915", new ObjectPool<Proto80400915>());
    tmp_dic.Add("Proto11400619", new ObjectPool<Proto11400619>());
    tmp_dic.Add("Proto80400917", new ObjectPool<Proto80400917>());
    tmp_dic.Add("Proto80400916", new ObjectPool<Proto80400916>());
    tmp_dic.Add("Proto11400614", new ObjectPool<Proto11400614>());
    tmp_dic.Add("Proto11400615", new ObjectPool<Proto11400615>());
    tmp_dic.Add("Proto11400616", new ObjectPool<Proto11400616>());
    tmp_dic.Add("Proto11400617", new ObjectPool<Proto11400617>());
    tmp_dic.Add("Proto11400610", new ObjectPool<Proto11400610>());
    tmp_dic.Add("Proto11400611", new ObjectPool<Proto11400611>());
    tmp_dic.Add("Proto11400612", new ObjectPool<Proto11400612>());
    tmp_dic.Add("Proto11400613", new ObjectPool<Proto11400613>());
    tmp_dic.Add("Proto50100201", new ObjectPool<Proto50100201>());
    tmp_dic.Add("Proto50101603", new ObjectPool<Proto50101603>());
    tmp_dic.Add("Proto50100203", new ObjectPool<Proto50100203>());
    tmp_dic.Add("Proto50100202", new ObjectPool<Proto50100202>());
    tmp_dic.Add("Proto50101606", new ObjectPool<Proto50101606>());
    tmp_dic.Add("Proto50101607", new ObjectPool<Proto50101607>());
    tmp_dic.Add("Proto50101604", new ObjectPool<Proto50101604>());
    tmp_dic.Add("Proto51401301", new ObjectPool<Proto51401301>());
    tmp_dic.Add("Proto10403004", new ObjectPool<Proto10403004>());
    tmp_dic.Add("Proto10400811", new ObjectPool<Proto10400811>());
    tmp_dic.Add("Proto51401302", new ObjectPool<Proto51401302>());
    tmp_dic.Add("Proto10400817", new ObjectPool<Proto10400817>());
    tmp_dic.Add("Proto10100409", new ObjectPool<Proto10100409>());
    tmp_dic.Add("Proto10400815", new ObjectPool<Proto10400815>());
    tmp_dic.Add("Proto10400814", new ObjectPool<Proto10400814>());
    tmp_dic.Add("Proto51402601", new ObjectPool<Proto51402601>());
    tmp_dic.Add("Proto10100031", new ObjectPool<Proto10100031>());
    tmp_dic.Add("Proto11400624", new ObjectPool<Proto11400624>());
    tmp_dic.Add("Proto81401806", new ObjectPool<Proto81401806>());
    tmp_dic.Add("ProtoLegendTopRank", new ObjectPool<ProtoLegendTopRank>());
    tmp_dic.Add("Proto10100166", new ObjectPool<Proto10100166>());
    tmp_dic.Add("Proto80400382", new ObjectPool<Proto80400382>());
    tmp_dic.Add("Proto80400213", new ObjectPool<Proto80400213>());
    tmp_dic.Add("Proto80400210", new ObjectPool<Proto80400210>());
    tmp_dic.Add("Proto80400211", new ObjectPool<Proto80400211>());
    tmp_dic.Add("Proto80400216", new ObjectPool<Proto80400216>());
    tmp_dic.Add("Proto80401203", new ObjectPool<Proto80401203>());
    tmp_dic.Add("Proto80400214", new ObjectPool<Proto80400214>());
    tmp_dic.Add("Proto80400602", new ObjectPool<Proto80400602>());
    tmp_dic.Add("Proto51402605", new ObjectPool<Proto51402605>());
    tmp_dic.Add("Proto80400351", new ObjectPool<Proto80400351>());
    tmp_dic.Add("Proto80400219", new ObjectPool<Proto80400219>());
    tmp_dic.Add("Proto80400357", new ObjectPool<Proto80400357>());
    tmp_dic.Add("Proto80400356", new ObjectPool<Proto80400356>());
    tmp_dic.Add("Proto80400355", new ObjectPool<Proto80400355>());
    tmp_dic.Add("Proto11401805", new ObjectPool<Proto11401805>());
    tmp_dic.Add("Proto50400109", new ObjectPool<Proto50400109>());
    tmp_dic.Add("ProtoLeagueLog", new ObjectPool<ProtoLeagueLog>());
    tmp_dic.Add("Proto11400623", new ObjectPool<Proto11400623>());
    tmp_dic.Add("Proto10200002", new ObjectPool<Proto10200002>());
    tmp_dic.Add("Proto10200003", new ObjectPool<Proto10200003>());
    tmp_dic.Add("Proto80401024", new ObjectPool<Proto80401024>());
    tmp_dic.Add("Proto10200001", new ObjectPool<Proto10200001>());
    tmp_dic.Add("Proto80100501", new ObjectPool<Proto80100501>());
    tmp_dic.Add("Proto10200007", new ObjectPool<Proto10200007>());
    tmp_dic.Add("Proto10200004", new ObjectPool<Proto10200004>());
    tmp_dic.Add("Proto10200005", new ObjectPool<Proto10200005>());
    tmp_dic.Add("Proto11400508", new ObjectPool<Proto11400508>());
    tmp_dic.Add("Proto11400509", new ObjectPool<Proto11400509>());
    tmp_dic.Add("Illus_group", new ObjectPool<Illus_group>());
    tmp_dic.Add("ProtoSkillCombine", new ObjectPool<ProtoSkillCombine>());
    tmp_dic.Add("Proto11400501", new ObjectPool<Proto11400501>());
    tmp_dic.Add("Proto11400503", new ObjectPool<Proto11400503>());
    tmp_dic.Add("Proto11400504", new ObjectPool<Proto11400504>());
    tmp_dic.Add("Proto11400505", new ObjectPool<Proto11400505>());
    tmp_dic.Add("Proto11400506", new ObjectPool<Proto11400506>());
    tmp_dic.Add("Proto11400507", new ObjectPool<Proto11400507>());
    tmp_dic.Add("Proto51401415", new ObjectPool<Proto51401415>());
    tmp_dic.Add("Proto51401414", new ObjectPool<Proto51401414>());
    tmp_dic.Add("Proto51401417", new ObjectPool<Proto51401417>());
    tmp_dic.Add("Proto51401452", new ObjectPool<Proto51401452>());
    tmp_dic.Add("Proto51401411", new ObjectPool<Proto51401411>());
    tmp_dic.Add("Proto10101420", new ObjectPool<Proto10101420>());
    tmp_dic.Add("Proto51401412", new ObjectPool<Proto51401412>());
    tmp_dic.Add("Proto50400703", new ObjectPool<Proto50400703>());
    tmp_dic.Add("Proto10101421", new ObjectPool<Proto10101421>());
    tmp_dic.Add("Proto11401752", new ObjectPool<Proto11401752>());
    tmp_dic.Add("ProtoVipGift", new ObjectPool<ProtoVipGift>());
    tmp_dic.Add("ProtoWarItem", new ObjectPool<ProtoWarItem>());
    tmp_dic.Add("Proto80400919", new ObjectPool<Proto80400919>());
    tmp_dic.Add("Proto11401202", new ObjectPool<Proto11401202>());
    tmp_dic.Add("Proto80400918", new ObjectPool<Proto80400918>());
    tmp_dic.Add("Proto50400812", new ObjectPool<Proto50400812>());
    tmp_dic.Add("ProtoLScoreInfo", new ObjectPool<ProtoLScoreInfo>());
    tmp_dic.Add("Proto11400705", new ObjectPool<Proto11400705>());
    tmp_dic.Add("ProtoApplyInfo", new ObjectPool<ProtoApplyInfo>());
    tmp_dic.Add("Proto10101010", new ObjectPool<Proto10101010>());
    tmp_dic.Add("Proto10100601", new ObjectPool<Proto10100601>());
    tmp_dic.Add("Proto11406005", new ObjectPool<Proto11406005>());
    tmp_dic.Add("Proto10100602", new ObjectPool<Proto10100602>());
    tmp_dic.Add("Proto10100605", new ObjectPool<Proto10100605>());
    tmp_dic.Add("Proto10100604", new ObjectPool<Proto10100604>());
    tmp_dic.Add("Proto51400622", new ObjectPool<Proto51400622>());
    tmp_dic.Add("ProtoBrotherTask", new ObjectPool<ProtoBrotherTask>());
    tmp_dic.Add("Proto50101008", new ObjectPool<Proto50101008>());
    tmp_dic.Add("Proto50400203", new ObjectPool<Proto50400203>());
    tmp_dic.Add("ProtoSlotInfo", new ObjectPool<ProtoSlotInfo>());
    tmp_dic.Add("Proto50400204", new ObjectPool<Proto50400204>());
    tmp_dic.Add("Proto11405001", new ObjectPool<Proto11405001>());
    tmp_dic.Add("ProtoWedLabel", new ObjectPool<ProtoWedLabel>());
    tmp_dic.Add("ProtoGateRole", new ObjectPool<ProtoGateRole>());
    tmp_dic.Add("Proto80400366", new ObjectPool<Proto80400366>());
    tmp_dic.Add("Proto50700101", new ObjectPool<Proto50700101>());
    tmp_dic.Add("ProtoRpmRoleInfo", new ObjectPool<ProtoRpmRoleInfo>());
    tmp_dic.Add("Proto50403003", new ObjectPool<Proto50403003>());
    tmp_dic.Add("ProtoPairLongString", new ObjectPool<ProtoPairLongString>());
    tmp_dic.Add("Proto10400818", new ObjectPool<Proto10400818>());
    tmp_dic.Add("ProtoRankRecord", new ObjectPool<ProtoRankRecord>());
    tmp_dic.Add("Proto10100309", new ObjectPool<Proto10100309>());
    tmp_dic.Add("Proto11400512", new ObjectPool<Proto11400512>());
    tmp_dic.Add("ProtoPromotTeam", new ObjectPool<ProtoPromotTeam>());
    tmp_dic.Add("Proto10100304", new ObjectPool<Proto10100304>());
    tmp_dic.Add("Proto50403005", new ObjectPool<Proto50403005>());
    tmp_dic.Add("Proto10100307", new ObjectPool<Proto10100307>());
    tmp_dic.Add("Proto11400005", new ObjectPool<Proto11400005>());
    tmp_dic.Add("Proto51401480", new ObjectPool<Proto51401480>());
    tmp_dic.Add("Proto10100303", new ObjectPool<Proto10100303>());
    tmp_dic.Add("Proto50401528", new ObjectPool<Proto50401528>());
    tmp_dic.Add("Proto50401529", new ObjectPool<Proto50401529>());
    tmp_dic.Add("Proto50100032", new ObjectPool<Proto50100032>());
    tmp_dic.Add("SecretTShopItem", new ObjectPool<SecretTShopItem>());
    tmp_dic.Add("Proto50100031", new ObjectPool<Proto50100031>());
    tmp_dic.Add("ProtoPairMap", new ObjectPool<ProtoPairMap>());
    tmp_dic.Add("Proto50401522", new ObjectPool<Proto50401522>());
    tmp_dic.Add("Proto50401523", new ObjectPool<Proto50401523>());
    tmp_dic.Add("Proto50401524", new ObjectPool<Proto50401524>());
    tmp_dic.Add("Proto50401525", new ObjectPool<Proto50401525>());
    tmp_dic.Add("Proto50401526", new ObjectPool<Proto50401526>());
    tmp_dic.Add("Proto11401472", new ObjectPool<Proto11401472>());
    tmp_dic.Add("Proto51400803", new ObjectPool<Proto51400803>());
    tmp_dic.Add("Proto51400805", new ObjectPool<Proto51400805>());
    tmp_dic.Add("Proto51400804", new ObjectPool<Proto51400804>());
    tmp_dic.Add("Proto10400812", new ObjectPool<Proto10400812>());
    tmp_dic.Add("ProtoMonster", new ObjectPool<ProtoMonster>());
    tmp_dic.Add("Proto50401305", new ObjectPool<Proto50401305>());
    tmp_dic.Add("ProtoPanicItem", new ObjectPool<ProtoPanicItem>());
    tmp_dic.Add("Proto10401524", new ObjectPool<Proto10401524>());
    tmp_dic.Add("ProtoPairObj", new ObjectPool<ProtoPairObj>());
    tmp_dic.Add("Proto10100203", new ObjectPool<Proto10100203>());
    tmp_dic.Add("Proto51400609", new ObjectPool<Proto51400609>());
    tmp_dic.Add("Proto51400608", new ObjectPool<Proto51400608>());
    tmp_dic.Add("Proto51400607", new ObjectPool<Proto51400607>());
    tmp_dic.Add("Proto80100110", new ObjectPool<Proto80100110>());
    tmp_dic.Add("Proto10100202", new ObjectPool<Proto10100202>());
    tmp_dic.Add("Proto51400603", new ObjectPool<Proto51400603>());
    tmp_dic.Add("Proto51400602", new ObjectPool<Proto51400602>());
    tmp_dic.Add("Proto51400601", new ObjectPool<Proto51400601>());
    tmp_dic.Add("Proto51400600", new ObjectPool<Proto51400600>());
    tmp_dic.Add("Proto51406004", new ObjectPool<Proto51406004>());
    tmp_dic.Add("Proto81400109", new ObjectPool<Proto81400109>());
    tmp_dic.Add("Proto81400108", new ObjectPool<Proto81400108>());
    tmp_dic.Add("ProtoActivityInfo", new ObjectPool<ProtoActivityInfo>());
    tmp_dic.Add("ProtoScriptExpInfo", new ObjectPool<ProtoScriptExpInfo>());
    tmp_dic.Add("ProtoShopItem", new ObjectPool<ProtoShopItem>());
    tmp_dic.Add("Proto51402701", new ObjectPool<Proto51402701>());
    tmp_dic.Add("Proto81400103", new ObjectPool<Proto81400103>());
    tmp_dic.Add("Proto81400102", new ObjectPool<Proto81400102>());
    tmp_dic.Add("Proto81400101", new ObjectPool<Proto81400101>());
    tmp_dic.Add("Proto50100101", new ObjectPool<Proto50100101>());
    tmp_dic.Add("Proto10400109", new ObjectPool<Proto10400109>());
    tmp_dic.Add("Proto81400106", new ObjectPool<Proto81400106>());
    tmp_dic.Add("Proto81400105", new ObjectPool<Proto81400105>());
    tmp_dic.Add("Proto81400104", new ObjectPool<Proto81400104>());
    tmp_dic.Add("Proto11400650", new ObjectPool<Proto11400650>());
    tmp_dic.Add("Proto11400651", new ObjectPool<Proto11400651>());
    tmp_dic.Add("Proto11400652", new ObjectPool<Proto11400652>());
    tmp_dic.Add("Proto11400653", new ObjectPool<Proto11400653>());
    tmp_dic.Add("Proto11400654", new ObjectPool<Proto11400654>());
    tmp_dic.Add("Proto11400655", new ObjectPool<Proto11400655>());
    tmp_dic.Add("Proto11400656", new ObjectPool<Proto11400656>());
    tmp_dic.Add("Proto11400657", new ObjectPool<Proto11400657>());
    tmp_dic.Add("Proto11400658", new ObjectPool<Proto11400658>());
    tmp_dic.Add("Proto51402301", new ObjectPool<Proto51402301>());
    tmp_dic.Add("Proto51402302", new ObjectPool<Proto51402302>());
    tmp_dic.Add("Proto50100633", new ObjectPool<Proto50100633>());
    tmp_dic.Add("Proto50100322", new ObjectPool<Proto50100322>());
    tmp_dic.Add("Proto50100323", new ObjectPool<Proto50100323>());
    tmp_dic.Add("Proto50400940", new ObjectPool<Proto50400940>());
    tmp_dic.Add("Proto50100321", new ObjectPool<Proto50100321>());
    tmp_dic.Add("Proto50100324", new ObjectPool<Proto50100324>());
    tmp_dic.Add("Proto80400362", new ObjectPool<Proto80400362>());
    tmp_dic.Add("Proto11400104", new ObjectPool<Proto11400104>());
    tmp_dic.Add("Proto11400105", new ObjectPool<Proto11400105>());
    tmp_dic.Add("Proto11400106", new ObjectPool<Proto11400106>());
    tmp_dic.Add("Proto11400107", new ObjectPool<Proto11400107>());
    tmp_dic.Add("PRewardItem", new ObjectPool<PRewardItem>());
    tmp_dic.Add("Proto11400101", new ObjectPool<Proto11400101>());
    tmp_dic.Add("Proto11400102", new ObjectPool<Proto11400102>());
    tmp_dic.Add("Proto11400103", new ObjectPool<Proto11400103>());
    tmp_dic.Add("Proto80400311", new ObjectPool<Proto80400311>());
    tmp_dic.Add("Proto80400310", new ObjectPool<Proto80400310>());
    tmp_dic.Add("ProtoChatInfo", new ObjectPool<ProtoChatInfo>());
    tmp_dic.Add("Proto51400519", new ObjectPool<Proto51400519>());
    tmp_dic.Add("Proto11403003", new ObjectPool<Proto11403003>());
    tmp_dic.Add("Proto51400513", new ObjectPool<Proto51400513>());
    tmp_dic.Add("Proto51400512", new ObjectPool<Proto51400512>());
    tmp_dic.Add("Proto10400204", new ObjectPool<Proto10400204>());
    tmp_dic.Add("Proto51400510", new ObjectPool<Proto51400510>());
    tmp_dic.Add("Proto11400662", new ObjectPool<Proto11400662>());
    tmp_dic.Add("Proto10400203", new ObjectPool<Proto10400203>());
    tmp_dic.Add("Proto10400201", new ObjectPool<Proto10400201>());
    tmp_dic.Add("Proto10405032", new ObjectPool<Proto10405032>());
    tmp_dic.Add("Proto10405031", new ObjectPool<Proto10405031>());
    tmp_dic.Add("ProtoLWarItem", new ObjectPool<ProtoLWarItem>());
    tmp_dic.Add("Proto80400228", new ObjectPool<Proto80400228>());
    tmp_dic.Add("Proto10405034", new ObjectPool<Proto10405034>());
    tmp_dic.Add("Proto10405035", new ObjectPool<Proto10405035>());
    tmp_dic.Add("ProtoMoney", new ObjectPool<ProtoMoney>());
    tmp_dic.Add("Proto11400625", new ObjectPool<Proto11400625>());
    tmp_dic.Add("Proto51400101", new ObjectPool<Proto51400101>());
    tmp_dic.Add("Proto51400102", new ObjectPool<Proto51400102>());
    tmp_dic.Add("Proto51400103", new ObjectPool<Proto51400103>());
    tmp_dic.Add("Proto11400621", new ObjectPool<Proto11400621>());
    tmp_dic.Add("Proto11400620", new ObjectPool<Proto11400620>());
    tmp_dic.Add("Proto51400106", new ObjectPool<Proto51400106>());
    tmp_dic.Add("Proto11400622", new ObjectPool<Proto11400622>());
    tmp_dic.Add("Proto51401451", new ObjectPool<Proto51401451>());
    tmp_dic.Add("Proto10400920", new ObjectPool<Proto10400920>());
    tmp_dic.Add("ProtoPairLong", new ObjectPool<ProtoPairLong>());
    tmp_dic.Add("Proto10100157", new ObjectPool<Proto10100157>());
    tmp_dic.Add("Proto80405014", new ObjectPool<Proto80405014>());
    tmp_dic.Add("Proto80405017", new ObjectPool<Proto80405017>());
    tmp_dic.Add("Proto10101302", new ObjectPool<Proto10101302>());
    tmp_dic.Add("Proto10100502", new ObjectPool<Proto10100502>());
    tmp_dic.Add("Proto10100503", new ObjectPool<Proto10100503>());
    tmp_dic.Add("Proto10100501", new ObjectPool<Proto10100501>());
    tmp_dic.Add("Proto10100506", new ObjectPool<Proto10100506>());
    tmp_dic.Add("Proto10100507", new ObjectPool<Proto10100507>());
    tmp_dic.Add("Proto10100504", new ObjectPool<Proto10100504>());
    tmp_dic.Add("Proto10100505", new ObjectPool<Proto10100505>());
    tmp_dic.Add("Proto50100653", new ObjectPool<Proto50100653>());
    tmp_dic.Add("Proto80401202", new ObjectPool<Proto80401202>());
    tmp_dic.Add("ProtoDivineRecord", new ObjectPool<ProtoDivineRecord>());
    tmp_dic.Add("Proto81401801", new ObjectPool<Proto81401801>());
    tmp_dic.Add("STHistoryRankUnit", new ObjectPool<STHistoryRankUnit>());
    tmp_dic.Add("ProtoSceneAddress", new ObjectPool<ProtoSceneAddress>());
    tmp_dic.Add("ProtoScriptChapter", new ObjectPool<ProtoScriptChapter>());
    tmp_dic.Add("ProtoLeagueRankInfo", new ObjectPool<ProtoLeagueRankInfo>());
    tmp_dic.Add("Proto80401201", new ObjectPool<Proto80401201>());
    tmp_dic.Add("Proto81401803", new ObjectPool<Proto81401803>());
    tmp_dic.Add("ProtoLeagueFighter", new ObjectPool<ProtoLeagueFighter>());
    tmp_dic.Add("Proto50401303", new ObjectPool<Proto50401303>());
    tmp_dic.Add("Proto51402203", new ObjectPool<Proto51402203>());
    tmp_dic.Add("Proto51402905", new ObjectPool<Proto51402905>());
    tmp_dic.Add("Proto11402705", new ObjectPool<Proto11402705>());
    tmp_dic.Add("Proto11401481", new ObjectPool<Proto11401481>());
    tmp_dic.Add("Proto81401804", new ObjectPool<Proto81401804>());
    tmp_dic.Add("Proto51404005", new ObjectPool<Proto51404005>());
    tmp_dic.Add("Proto10400702", new ObjectPool<Proto10400702>());
    tmp_dic.Add("Proto80400350", new ObjectPool<Proto80400350>());
    tmp_dic.Add("Proto10400707", new ObjectPool<Proto10400707>());
    tmp_dic.Add("Proto81401807", new ObjectPool<Proto81401807>());
    tmp_dic.Add("Proto10400705", new ObjectPool<Proto10400705>());
    tmp_dic.Add("Proto10400704", new ObjectPool<Proto10400704>());
    tmp_dic.Add("Proto11401004", new ObjectPool<Proto11401004>());
    tmp_dic.Add("Proto51402901", new ObjectPool<Proto51402901>());
    tmp_dic.Add("Proto51401202", new ObjectPool<Proto51401202>());
    tmp_dic.Add("ProtoSpecialAwardInfo", new ObjectPool<ProtoSpecialAwardInfo>());
    tmp_dic.Add("Proto51403102", new ObjectPool<Proto51403102>());
    tmp_dic.Add("Proto10100021", new ObjectPool<Proto10100021>());
    tmp_dic.Add("Proto10100023", new ObjectPool<Proto10100023>());
    tmp_dic.Add("Proto10100022", new ObjectPool<Proto10100022>());
    tmp_dic.Add("Proto10100025", new ObjectPool<Proto10100025>());
    tmp_dic.Add("Proto10100024", new ObjectPool<Proto10100024>());
    tmp_dic.Add("Proto10100151", new ObjectPool<Proto10100151>());
    tmp_dic.Add("Proto10100150", new ObjectPool<Proto10100150>());
    tmp_dic.Add("Proto10100153", new ObjectPool<Proto10100153>());
    tmp_dic.Add("Proto10100152", new ObjectPool<Proto10100152>());
    tmp_dic.Add("Proto10100155", new ObjectPool<Proto10100155>());
    tmp_dic.Add("Proto11401431", new ObjectPool<Proto11401431>());
    tmp_dic.Add("Proto10100156", new ObjectPool<Proto10100156>());
    tmp_dic.Add("Proto10100656", new ObjectPool<Proto10100656>());
    tmp_dic.Add("Proto10100158", new ObjectPool<Proto10100158>());
    tmp_dic.Add("Proto51401201", new ObjectPool<Proto51401201>());
    tmp_dic.Add("Proto10100653", new ObjectPool<Proto10100653>());
    tmp_dic.Add("Proto10100650", new ObjectPool<Proto10100650>());
    tmp_dic.Add("Proto10100651", new ObjectPool<Proto10100651>());
    tmp_dic.Add("Proto50102004", new ObjectPool<Proto50102004>());
    tmp_dic.Add("Proto10401011", new ObjectPool<Proto10401011>());
    tmp_dic.Add("Proto50102006", new ObjectPool<Proto50102006>());
    tmp_dic.Add("Proto50102001", new ObjectPool<Proto50102001>());
    tmp_dic.Add("Proto50102003", new ObjectPool<Proto50102003>());
    tmp_dic.Add("Proto50102002", new ObjectPool<Proto50102002>());
    tmp_dic.Add("ProtoSuit", new ObjectPool<ProtoSuit>());
    tmp_dic.Add("ProtoBeastSkill", new ObjectPool<ProtoBeastSkill>());
    tmp_dic.Add("ProtoRoleShape", new ObjectPool<ProtoRoleShape>());
    tmp_dic.Add("Proto50102009", new ObjectPool<Proto50102009>());
    tmp_dic.Add("Proto50102008", new ObjectPool<Proto50102008>());
    tmp_dic.Add("ProtoSkill", new ObjectPool<ProtoSkill>());
    tmp_dic.Add("Proto11400326", new ObjectPool<Proto11400326>());
    tmp_dic.Add("Proto11400327", new ObjectPool<Proto11400327>());
    tmp_dic.Add("Proto11400345", new ObjectPool<Proto11400345>());
    tmp_dic.Add("ProtoWorldBossRank", new ObjectPool<ProtoWorldBossRank>());
    tmp_dic.Add("Proto81401001", new ObjectPool<Proto81401001>());
    tmp_dic.Add("Proto11400328", new ObjectPool<Proto11400328>());
    tmp_dic.Add("Proto11400329", new ObjectPool<Proto11400329>());
    tmp_dic.Add("Proto80401026", new ObjectPool<Proto80401026>());
    tmp_dic.Add("Proto81405012", new ObjectPool<Proto81405012>());
    tmp_dic.Add("Proto81405013", new ObjectPool<Proto81405013>());
    tmp_dic.Add("Proto80100504", new ObjectPool<Proto80100504>());
    tmp_dic.Add("Proto10400940", new ObjectPool<Proto10400940>());
    tmp_dic.Add("Proto80405012", new ObjectPool<Proto80405012>());
    tmp_dic.Add("Proto80401025", new ObjectPool<Proto80401025>());
    tmp_dic.Add("Proto51404004", new ObjectPool<Proto51404004>());
    tmp_dic.Add("Proto10200006", new ObjectPool<Proto10200006>());
    tmp_dic.Add("Proto81400911", new ObjectPool<Proto81400911>());
    tmp_dic.Add("Proto11401503", new ObjectPool<Proto11401503>());
    tmp_dic.Add("Proto51400329", new ObjectPool<Proto51400329>());
    tmp_dic.Add("Proto51404006", new ObjectPool<Proto51404006>());
    tmp_dic.Add("Proto81400912", new ObjectPool<Proto81400912>());
    tmp_dic.Add("Proto50101416", new ObjectPool<Proto50101416>());
    tmp_dic.Add("ProtoSvenDayItem", new ObjectPool<ProtoSvenDayItem>());
    tmp_dic.Add("Proto10100807", new ObjectPool<Proto10100807>());
    tmp_dic.Add("Proto10100806", new ObjectPool<Proto10100806>());
    tmp_dic.Add("Proto10100805", new ObjectPool<Proto10100805>());
    tmp_dic.Add("Proto10100804", new ObjectPool<Proto10100804>());
    tmp_dic.Add("Proto51400325", new ObjectPool<Proto51400325>());
    tmp_dic.Add("Proto11400334", new ObjectPool<Proto11400334>());
    tmp_dic.Add("ProtoServer", new ObjectPool<ProtoServer>());
    tmp_dic.Add("Proto10100165", new ObjectPool<Proto10100165>());
    tmp_dic.Add("Proto11400009", new ObjectPool<Proto11400009>());
    tmp_dic.Add("Proto51404002", new ObjectPool<Proto51404002>());
    tmp_dic.Add("Proto81405011", new ObjectPool<Proto81405011>());
    tmp_dic.Add("Proto51400655", new ObjectPool<Proto51400655>());
    tmp_dic.Add("Proto51400656", new ObjectPool<Proto51400656>());
    tmp_dic.Add("Proto81401301", new ObjectPool<Proto81401301>());
    tmp_dic.Add("Proto51400651", new ObjectPool<Proto51400651>());
    tmp_dic.Add("Proto51400652", new ObjectPool<Proto51400652>());
    tmp_dic.Add("Proto51400653", new ObjectPool<Proto51400653>());
    tmp_dic.Add("Proto51402502", new ObjectPool<Proto51402502>());
    tmp_dic.Add("Proto51402503", new ObjectPool<Proto51402503>());
    tmp_dic.Add("ProtoFashionTipInfo", new ObjectPool<ProtoFashionTipInfo>());
    tmp_dic.Add("Proto10401206", new ObjectPool<Proto10401206>());
    tmp_dic.Add("Proto51402504", new ObjectPool<Proto51402504>());
    tmp_dic.Add("Proto51401702", new ObjectPool<Proto51401702>());
    tmp_dic.Add("Proto80400902", new ObjectPool<Proto80400902>());
    tmp_dic.Add("Proto80400903", new ObjectPool<Proto80400903>());
    tmp_dic.Add("Proto10101411", new ObjectPool<Proto10101411>());
    tmp_dic.Add("Proto80400901", new ObjectPool<Proto80400901>());
    tmp_dic.Add("Proto80400906", new ObjectPool<Proto80400906>());
    tmp_dic.Add("Proto80400907", new ObjectPool<Proto80400907>());
    tmp_dic.Add("Proto80400904", new ObjectPool<Proto80400904>());
    tmp_dic.Add("Proto11405012", new ObjectPool<Proto11405012>());
    tmp_dic.Add("Proto11400660", new ObjectPool<Proto11400660>());
    tmp_dic.Add("Proto80400909", new ObjectPool<Proto80400909>());
    tmp_dic.Add("Proto50100212", new ObjectPool<Proto50100212>());
    tmp_dic.Add("Proto50100604", new ObjectPool<Proto50100604>());
    tmp_dic.Add("Proto50100606", new ObjectPool<Proto50100606>());
    tmp_dic.Add("Proto50100601", new ObjectPool<Proto50100601>());
    tmp_dic.Add("Proto51404003", new ObjectPool<Proto51404003>());
    tmp_dic.Add("Proto50100214", new ObjectPool<Proto50100214>());
    tmp_dic.Add("Proto10400803", new ObjectPool<Proto10400803>());
    tmp_dic.Add("Proto10100211", new ObjectPool<Proto10100211>());
    tmp_dic.Add("PActPanelInfo", new ObjectPool<PActPanelInfo>());
    tmp_dic.Add("Proto50100215", new ObjectPool<Proto50100215>());
    tmp_dic.Add("Proto11400135", new ObjectPool<Proto11400135>());
    tmp_dic.Add("Proto11400134", new ObjectPool<Proto11400134>());
    tmp_dic.Add("Proto10102013", new ObjectPool<Proto10102013>());
    tmp_dic.Add("Proto80100111", new ObjectPool<Proto80100111>());
    tmp_dic.Add("Proto80400229", new ObjectPool<Proto80400229>());
    tmp_dic.Add("Proto11400132", new ObjectPool<Proto11400132>());
    tmp_dic.Add("Proto80400227", new ObjectPool<Proto80400227>());
    tmp_dic.Add("Proto80400226", new ObjectPool<Proto80400226>());
    tmp_dic.Add("Proto80400225", new ObjectPool<Proto80400225>());
    tmp_dic.Add("Proto80400224", new ObjectPool<Proto80400224>());
    tmp_dic.Add("Proto50400501", new ObjectPool<Proto50400501>());
    tmp_dic.Add("Proto80400222", new ObjectPool<Proto80400222>());
    tmp_dic.Add("Proto80400221", new ObjectPool<Proto80400221>());
    tmp_dic.Add("Proto80400220", new ObjectPool<Proto80400220>());
    tmp_dic.Add("Proto80400344", new ObjectPool<Proto80400344>());
    tmp_dic.Add("Proto80400345", new ObjectPool<Proto80400345>());
    tmp_dic.Add("Proto80400346", new ObjectPool<Proto80400346>());
    tmp_dic.Add("Proto80400347", new ObjectPool<Proto80400347>());
    tmp_dic.Add("Proto80400340", new ObjectPool<Proto80400340>());
    tmp_dic.Add("Proto80400341", new ObjectPool<Proto80400341>());
    tmp_dic.Add("Proto80400342", new ObjectPool<Proto80400342>());
    tmp_dic.Add("Proto80400343", new ObjectPool<Proto80400343>());
    tmp_dic.Add("Proto80400348", new ObjectPool<Proto80400348>());
    tmp_dic.Add("Proto80400349", new ObjectPool<Proto80400349>());
    tmp_dic.Add("Proto10101708", new ObjectPool<Proto10101708>());
    tmp_dic.Add("Proto80400385", new ObjectPool<Proto80400385>());
    tmp_dic.Add("Proto10102010", new ObjectPool<Proto10102010>());
    tmp_dic.Add("Proto50400112", new ObjectPool<Proto50400112>());
    tmp_dic.Add("Proto80401012", new ObjectPool<Proto80401012>());
    tmp_dic.Add("Proto80401011", new ObjectPool<Proto80401011>());
    tmp_dic.Add("Proto80401010", new ObjectPool<Proto80401010>());
    tmp_dic.Add("Proto50400117", new ObjectPool<Proto50400117>());
    tmp_dic.Add("Proto80401014", new ObjectPool<Proto80401014>());
    tmp_dic.Add("Proto51401416", new ObjectPool<Proto51401416>());
    tmp_dic.Add("Proto50100507", new ObjectPool<Proto50100507>());
    tmp_dic.Add("Proto50100504", new ObjectPool<Proto50100504>());
    tmp_dic.Add("Proto50101707", new ObjectPool<Proto50101707>());
    tmp_dic.Add("Proto50100501", new ObjectPool<Proto50100501>());
    tmp_dic.Add("Proto50101702", new ObjectPool<Proto50101702>());
    tmp_dic.Add("Proto50400803", new ObjectPool<Proto50400803>());
    tmp_dic.Add("Proto51401402", new ObjectPool<Proto51401402>());
    tmp_dic.Add("ProtoShoutDetail", new ObjectPool<ProtoShoutDetail>());
    tmp_dic.Add("Proto51401401", new ObjectPool<Proto51401401>());
    tmp_dic.Add("ProtoItem", new ObjectPool<ProtoItem>());
    tmp_dic.Add("Proto50405035", new ObjectPool<Proto50405035>());
    tmp_dic.Add("ProtoCQAttackerInfo", new ObjectPool<ProtoCQAttackerInfo>());
    tmp_dic.Add("Proto80100502", new ObjectPool<Proto80100502>());
    tmp_dic.Add("ProtoEquipPolishStruct", new ObjectPool<ProtoEquipPolishStruct>());
    tmp_dic.Add("Proto11402403", new ObjectPool<Proto11402403>());
    tmp_dic.Add("Proto80401305", new ObjectPool<Proto80401305>());
    tmp_dic.Add("Proto10101003", new ObjectPool<Proto10101003>());
    tmp_dic.Add("Proto80401303", new ObjectPool<Proto80401303>());
    tmp_dic.Add("Proto80401302", new ObjectPool<Proto80401302>());
    tmp_dic.Add("Proto11402402", new ObjectPool<Proto11402402>());
    tmp_dic.Add("Proto10100613", new ObjectPool<Proto10100613>());
    tmp_dic.Add("Proto10100611", new ObjectPool<Proto10100611>());
    tmp_dic.Add("Proto10100616", new ObjectPool<Proto10100616>());
    tmp_dic.Add("Proto10100617", new ObjectPool<Proto10100617>());
    tmp_dic.Add("Proto10100614", new ObjectPool<Proto10100614>());
    tmp_dic.Add("Proto10100615", new ObjectPool<Proto10100615>());
    tmp_dic.Add("Proto10100618", new ObjectPool<Proto10100618>());
    tmp_dic.Add("Proto10100619", new ObjectPool<Proto10100619>());
    tmp_dic.Add("Proto80100406", new ObjectPool<Proto80100406>());
    tmp_dic.Add("ProtoEquipPolishAttrInfo", new ObjectPool<ProtoEquipPolishAttrInfo>());
    tmp_dic.Add("Proto11401102", new ObjectPool<Proto11401102>());
    tmp_dic.Add("Proto50400600", new ObjectPool<Proto50400600>());
    tmp_dic.Add("Proto11400618", new ObjectPool<Proto11400618>());
    tmp_dic.Add("Proto50102014", new ObjectPool<Proto50102014>());
    tmp_dic.Add("ProtoMAttackLabel", new ObjectPool<ProtoMAttackLabel>());
    tmp_dic.Add("ProtoAchieveDetail", new ObjectPool<ProtoAchieveDetail>());
    tmp_dic.Add("Proto11400401", new ObjectPool<Proto11400401>());
    tmp_dic.Add("Proto81401706", new ObjectPool<Proto81401706>());
    tmp_dic.Add("Proto11400403", new ObjectPool<Proto11400403>());
    tmp_dic.Add("Proto11400402", new ObjectPool<Proto11400402>());
    tmp_dic.Add("Proto11400405", new ObjectPool<Proto11400405>());
    tmp_dic.Add("Proto11400404", new ObjectPool<Proto11400404>());
    tmp_dic.Add("ProtoMediaGiftDef", new ObjectPool<ProtoMediaGiftDef>());
    tmp_dic.Add("ProtoMallItem", new ObjectPool<ProtoMallItem>());
    tmp_dic.Add("ProtoLMRole", new ObjectPool<ProtoLMRole>());
    tmp_dic.Add("Proto11402902", new ObjectPool<Proto11402902>());
    tmp_dic.Add("Proto50400007", new ObjectPool<Proto50400007>());
    tmp_dic.Add("ProtoPeakWarRank", new ObjectPool<ProtoPeakWarRank>());
    tmp_dic.Add("Proto50400939", new ObjectPool<Proto50400939>());
    tmp_dic.Add("ProtoChildAchieve", new ObjectPool<ProtoChildAchieve>());
    tmp_dic.Add("Proto10401303", new ObjectPool<Proto10401303>());
    tmp_dic.Add("Proto51400119", new ObjectPool<Proto51400119>());
    tmp_dic.Add("Proto50102011", new ObjectPool<Proto50102011>());
    tmp_dic.Add("Proto50400931", new ObjectPool<Proto50400931>());
    tmp_dic.Add("Proto50400932", new ObjectPool<Proto50400932>());
    tmp_dic.Add("Proto50400933", new ObjectPool<Proto50400933>());
    tmp_dic.Add("ProtoThreeObj", new ObjectPool<ProtoThreeObj>());
    tmp_dic.Add("Proto10401305", new ObjectPool<Proto10401305>());
    tmp_dic.Add("Proto80400407", new ObjectPool<Proto80400407>());
    tmp_dic.Add("Proto50101415", new ObjectPool<Proto50101415>());
    tmp_dic.Add("Proto50101414", new ObjectPool<Proto50101414>());
    tmp_dic.Add("Proto50101413", new ObjectPool<Proto50101413>());
    tmp_dic.Add("Proto51400619", new ObjectPool<Proto51400619>());
    tmp_dic.Add("Proto51403002", new ObjectPool<Proto51403002>());
    tmp_dic.Add("Proto11401461", new ObjectPool<Proto11401461>());
    tmp_dic.Add("Proto50400308", new ObjectPool<Proto50400308>());
    tmp_dic.Add("ProtoWedTreasures", new ObjectPool<ProtoWedTreasures>());
    tmp_dic.Add("Proto80401404", new ObjectPool<Proto80401404>());
    tmp_dic.Add("Proto11401811", new ObjectPool<Proto11401811>());
    tmp_dic.Add("Proto50400307", new ObjectPool<Proto50400307>());
    tmp_dic.Add("Proto50400306", new ObjectPool<Proto50400306>());
    tmp_dic.Add("Proto80401022", new ObjectPool<Proto80401022>());
    tmp_dic.Add("Proto51400618", new ObjectPool<Proto51400618>());
    tmp_dic.Add("Proto80401401", new ObjectPool<Proto80401401>());
    tmp_dic.Add("Proto80401402", new ObjectPool<Proto80401402>());
    tmp_dic.Add("Proto80401403", new ObjectPool<Proto80401403>());
    tmp_dic.Add("Proto80400403", new ObjectPool<Proto80400403>());
    tmp_dic.Add("Proto80400402", new ObjectPool<Proto80400402>());
    tmp_dic.Add("Proto80400401", new ObjectPool<Proto80400401>());
    tmp_dic.Add("Proto80400400", new ObjectPool<Proto80400400>());
    tmp_dic.Add("Proto51400610", new ObjectPool<Proto51400610>());
    tmp_dic.Add("Proto51400611", new ObjectPool<Proto51400611>());
    tmp_dic.Add("Proto51400612", new ObjectPool<Proto51400612>());
    tmp_dic.Add("ProtoRoleInfo", new ObjectPool<ProtoRoleInfo>());
    tmp_dic.Add("Proto51400614", new ObjectPool<Proto51400614>());
    tmp_dic.Add("Proto51400615", new ObjectPool<Proto51400615>());
    tmp_dic.Add("Proto51400616", new ObjectPool<Proto51400616>());
    tmp_dic.Add("Proto51400617", new ObjectPool<Proto51400617>());
    tmp_dic.Add("Proto81401751", new ObjectPool<Proto81401751>());
    tmp_dic.Add("Proto10400114", new ObjectPool<Proto10400114>());
    tmp_dic.Add("Proto10400112", new ObjectPool<Proto10400112>());
    tmp_dic.Add("Proto81400111", new ObjectPool<Proto81400111>());
    tmp_dic.Add("Proto10400110", new ObjectPool<Proto10400110>());
    tmp_dic.Add("Proto10400111", new ObjectPool<Proto10400111>());
    tmp_dic.Add("ProtoEquipPolish", new ObjectPool<ProtoEquipPolish>());
    tmp_dic.Add("Proto10400118", new ObjectPool<Proto10400118>());
    tmp_dic.Add("ProtoFBUseTimes", new ObjectPool<ProtoFBUseTimes>());
    tmp_dic.Add("Proto50100649", new ObjectPool<Proto50100649>());
    tmp_dic.Add("Proto50100648", new ObjectPool<Proto50100648>());
    tmp_dic.Add("ProtoStatus", new ObjectPool<ProtoStatus>());
    tmp_dic.Add("ProtoLvlReward", new ObjectPool<ProtoLvlReward>());
    tmp_dic.Add("ProtoSysSetting", new ObjectPool<ProtoSysSetting>());
    tmp_dic.Add("Proto10102008", new ObjectPool<Proto10102008>());
    tmp_dic.Add("Proto11400702", new ObjectPool<Proto11400702>());
    tmp_dic.Add("Proto11400703", new ObjectPool<Proto11400703>());
    tmp_dic.Add("Proto50100645", new ObjectPool<Proto50100645>());
    tmp_dic.Add("Proto50100644", new ObjectPool<Proto50100644>());
    tmp_dic.Add("Proto11400704", new ObjectPool<Proto11400704>());
    tmp_dic.Add("Proto50100646", new ObjectPool<Proto50100646>());
    tmp_dic.Add("ProtoScriptClean", new ObjectPool<ProtoScriptClean>());
    tmp_dic.Add("Proto80400409", new ObjectPool<Proto80400409>());
    tmp_dic.Add("Proto80400406", new ObjectPool<Proto80400406>());
    tmp_dic.Add("Proto50401010", new ObjectPool<Proto50401010>());
    tmp_dic.Add("Proto50401011", new ObjectPool<Proto50401011>());
    tmp_dic.Add("Proto50401012", new ObjectPool<Proto50401012>());
    tmp_dic.Add("Proto80400408", new ObjectPool<Proto80400408>());
    tmp_dic.Add("Proto11404003", new ObjectPool<Proto11404003>());
    tmp_dic.Add("WorldBossRank", new ObjectPool<WorldBossRank>());
    tmp_dic.Add("ProtoFlaunt", new ObjectPool<ProtoFlaunt>());
    tmp_dic.Add("Proto80400308", new ObjectPool<Proto80400308>());
    tmp_dic.Add("Proto80400309", new ObjectPool<Proto80400309>());
    tmp_dic.Add("Proto11402202", new ObjectPool<Proto11402202>());
    tmp_dic.Add("Proto11402204", new ObjectPool<Proto11402204>());
    tmp_dic.Add("Proto10400117", new ObjectPool<Proto10400117>());
    tmp_dic.Add("ProtoLeagueStoreApply", new ObjectPool<ProtoLeagueStoreApply>());
    tmp_dic.Add("ProtoMoverPos", new ObjectPool<ProtoMoverPos>());
    tmp_dic.Add("Proto80400306", new ObjectPool<Proto80400306>());
    tmp_dic.Add("Proto10400823", new ObjectPool<Proto10400823>());
    tmp_dic.Add("Proto51400504", new ObjectPool<Proto51400504>());
    tmp_dic.Add("Proto51400506", new ObjectPool<Proto51400506>());
    tmp_dic.Add("Proto51400507", new ObjectPool<Proto51400507>());
    tmp_dic.Add("Proto51400501", new ObjectPool<Proto51400501>());
    tmp_dic.Add("Proto51400502", new ObjectPool<Proto51400502>());
    tmp_dic.Add("ProtoSMBattleRankRec", new ObjectPool<ProtoSMBattleRankRec>());
    tmp_dic.Add("Proto81400110", new ObjectPool<Proto81400110>());
    tmp_dic.Add("ProtoWorldBossInfo", new ObjectPool<ProtoWorldBossInfo>());
    tmp_dic.Add("Proto51400508", new ObjectPool<Proto51400508>());
    tmp_dic.Add("Proto50101801", new ObjectPool<Proto50101801>());
    tmp_dic.Add("Proto50101802", new ObjectPool<Proto50101802>());
    tmp_dic.Add("Proto10400113", new ObjectPool<Proto10400113>());
    tmp_dic.Add("Proto10401010", new ObjectPool<Proto10401010>());
    tmp_dic.Add("Proto81401408", new ObjectPool<Proto81401408>());
    tmp_dic.Add("Proto50400010", new ObjectPool<Proto50400010>());
    tmp_dic.Add("Proto81401405", new ObjectPool<Proto81401405>());
    tmp_dic.Add("Proto81401407", new ObjectPool<Proto81401407>());
    tmp_dic.Add("Proto81401406", new ObjectPool<Proto81401406>());
    tmp_dic.Add("Proto81401401", new ObjectPool<Proto81401401>());
    tmp_dic.Add("Proto10401402", new ObjectPool<Proto10401402>());
    tmp_dic.Add("ProtoWing", new ObjectPool<ProtoWing>());
    tmp_dic.Add("Proto10102004", new ObjectPool<Proto10102004>());
    tmp_dic.Add("Proto10400934", new ObjectPool<Proto10400934>());
    tmp_dic.Add("Proto51402204", new ObjectPool<Proto51402204>());
    tmp_dic.Add("Proto51401001", new ObjectPool<Proto51401001>());
    tmp_dic.Add("Proto10400930", new ObjectPool<Proto10400930>());
    tmp_dic.Add("Proto10400931", new ObjectPool<Proto10400931>());
    tmp_dic.Add("Proto10400932", new ObjectPool<Proto10400932>());
    tmp_dic.Add("Proto10400933", new ObjectPool<Proto10400933>());
    tmp_dic.Add("MailAttach", new ObjectPool<MailAttach>());
    tmp_dic.Add("Proto51401441", new ObjectPool<Proto51401441>());
    tmp_dic.Add("Proto10400939", new ObjectPool<Proto10400939>());
    tmp_dic.Add("Proto80100901", new ObjectPool<Proto80100901>());
    tmp_dic.Add("Proto81400201", new ObjectPool<Proto81400201>());
    tmp_dic.Add("Proto11400007", new ObjectPool<Proto11400007>());
    tmp_dic.Add("Proto81400203", new ObjectPool<Proto81400203>());
    tmp_dic.Add("Proto11400001", new ObjectPool<Proto11400001>());
    tmp_dic.Add("Proto50401302", new ObjectPool<Proto50401302>());
    tmp_dic.Add("Proto11400002", new ObjectPool<Proto11400002>());
    tmp_dic.Add("Proto10005", new ObjectPool<Proto10005>());
    tmp_dic.Add("Proto10004", new ObjectPool<Proto10004>());
    tmp_dic.Add("Proto10006", new ObjectPool<Proto10006>());
    tmp_dic.Add("Proto10001", new ObjectPool<Proto10001>());
    tmp_dic.Add("Proto11400008", new ObjectPool<Proto11400008>());
    tmp_dic.Add("Proto10003", new ObjectPool<Proto10003>());
    tmp_dic.Add("Proto10002", new ObjectPool<Proto10002>());
    tmp_dic.Add("Proto80400378", new ObjectPool<Proto80400378>());
    tmp_dic.Add("Proto80400375", new ObjectPool<Proto80400375>());
    tmp_dic.Add("Proto11403104", new ObjectPool<Proto11403104>());
    tmp_dic.Add("Proto10600105", new ObjectPool<Proto10600105>());
    tmp_dic.Add("Proto80400376", new ObjectPool<Proto80400376>());
    tmp_dic.Add("Proto10600102", new ObjectPool<Proto10600102>());
    tmp_dic.Add("Proto10600101", new ObjectPool<Proto10600101>());
    tmp_dic.Add("Proto80400372", new ObjectPool<Proto80400372>());
    tmp_dic.Add("Proto50400901", new ObjectPool<Proto50400901>());
    tmp_dic.Add("ProtoEquip", new ObjectPool<ProtoEquip>());
    tmp_dic.Add("Proto50400903", new ObjectPool<Proto50400903>());
    tmp_dic.Add("ProtoHookSkill", new ObjectPool<ProtoHookSkill>());
    tmp_dic.Add("Proto10100322", new ObjectPool<Proto10100322>());
    tmp_dic.Add("Proto10100323", new ObjectPool<Proto10100323>());
    tmp_dic.Add("Proto50400909", new ObjectPool<Proto50400909>());
    tmp_dic.Add("Proto11402103", new ObjectPool<Proto11402103>());
    tmp_dic.Add("Proto11402101", new ObjectPool<Proto11402101>());
    tmp_dic.Add("Proto11402104", new ObjectPool<Proto11402104>());
    tmp_dic.Add("ProtoNearRole", new ObjectPool<ProtoNearRole>());
    tmp_dic.Add("Proto51400009", new ObjectPool<Proto51400009>());
    tmp_dic.Add("Proto51400008", new ObjectPool<Proto51400008>());
    tmp_dic.Add("ProtoLeagueShop", new ObjectPool<ProtoLeagueShop>());
    tmp_dic.Add("ProtoShoutItem", new ObjectPool<ProtoShoutItem>());
    tmp_dic.Add("Proto51400003", new ObjectPool<Proto51400003>());
    tmp_dic.Add("Proto51402102", new ObjectPool<Proto51402102>());
    tmp_dic.Add("Proto10700101", new ObjectPool<Proto10700101>());
    tmp_dic.Add("Proto51400007", new ObjectPool<Proto51400007>());
    tmp_dic.Add("Proto51400006", new ObjectPool<Proto51400006>());
    tmp_dic.Add("Proto10400307", new ObjectPool<Proto10400307>());
    tmp_dic.Add("Proto10400306", new ObjectPool<Proto10400306>());
    tmp_dic.Add("Proto11400520", new ObjectPool<Proto11400520>());
    tmp_dic.Add("Proto11400521", new ObjectPool<Proto11400521>());
    tmp_dic.Add("Proto10400303", new ObjectPool<Proto10400303>());
    tmp_dic.Add("Proto10400302", new ObjectPool<Proto10400302>());
    tmp_dic.Add("Proto11400524", new ObjectPool<Proto11400524>());
    tmp_dic.Add("ProtoPackageItem", new ObjectPool<ProtoPackageItem>());
    tmp_dic.Add("ProtoDonateRank", new ObjectPool<ProtoDonateRank>());
    tmp_dic.Add("ProtoBrotherInfo", new ObjectPool<ProtoBrotherInfo>());
    tmp_dic.Add("Proto50200006", new ObjectPool<Proto50200006>());
    tmp_dic.Add("Proto50200007", new ObjectPool<Proto50200007>());
    tmp_dic.Add("Proto50200004", new ObjectPool<Proto50200004>());
    tmp_dic.Add("Proto50200005", new ObjectPool<Proto50200005>());
    tmp_dic.Add("Proto10100407", new ObjectPool<Proto10100407>());
    tmp_dic.Add("Proto10100406", new ObjectPool<Proto10100406>());
    tmp_dic.Add("Proto10100405", new ObjectPool<Proto10100405>());
    tmp_dic.Add("Proto80200001", new ObjectPool<Proto80200001>());
    tmp_dic.Add("Proto80200003", new ObjectPool<Proto80200003>());
    tmp_dic.Add("Proto80200002", new ObjectPool<Proto80200002>());
    tmp_dic.Add("Proto80200004", new ObjectPool<Proto80200004>());
    tmp_dic.Add("Proto80200007", new ObjectPool<Proto80200007>());
    tmp_dic.Add("Proto80200006", new ObjectPool<Proto80200006>());
    tmp_dic.Add("Proto50400351", new ObjectPool<Proto50400351>());
    tmp_dic.Add("ProtoMagicWeapon", new ObjectPool<ProtoMagicWeapon>());
    tmp_dic.Add("Proto80400368", new ObjectPool<Proto80400368>());
    tmp_dic.Add("Proto51401806", new ObjectPool<Proto51401806>());
    tmp_dic.Add("Proto80400369", new ObjectPool<Proto80400369>());
    tmp_dic.Add("Proto80405020", new ObjectPool<Proto80405020>());
    tmp_dic.Add("Proto11403102", new ObjectPool<Proto11403102>());
    tmp_dic.Add("Proto80400209", new ObjectPool<Proto80400209>());
    tmp_dic.Add("Proto80100505", new ObjectPool<Proto80100505>());
    tmp_dic.Add("Proto50102012", new ObjectPool<Proto50102012>());
    tmp_dic.Add("Proto50102013", new ObjectPool<Proto50102013>());
    tmp_dic.Add("Proto50102010", new ObjectPool<Proto50102010>());
    tmp_dic.Add("Proto80400208", new ObjectPool<Proto80400208>());
    tmp_dic.Add("Proto80400111", new ObjectPool<Proto80400111>());
    tmp_dic.Add("Proto11400122", new ObjectPool<Proto11400122>());
    tmp_dic.Add("Proto80400113", new ObjectPool<Proto80400113>());
    tmp_dic.Add("Proto80400112", new ObjectPool<Proto80400112>());
    tmp_dic.Add("Proto80400115", new ObjectPool<Proto80400115>());
    tmp_dic.Add("Proto80400114", new ObjectPool<Proto80400114>());
    tmp_dic.Add("Proto80400117", new ObjectPool<Proto80400117>());
    tmp_dic.Add("Proto80400116", new ObjectPool<Proto80400116>());
    tmp_dic.Add("Proto11402605", new ObjectPool<Proto11402605>());
    tmp_dic.Add("Proto11400350", new ObjectPool<Proto11400350>());
    tmp_dic.Add("Proto80400365", new ObjectPool<Proto80400365>());
    tmp_dic.Add("ProtoKiller", new ObjectPool<ProtoKiller>());
    tmp_dic.Add("ProtoSkillTarget", new ObjectPool<ProtoSkillTarget>());
    tmp_dic.Add("Proto11402602", new ObjectPool<Proto11402602>());
    tmp_dic.Add("Proto10100408", new ObjectPool<Proto10100408>());
    tmp_dic.Add("ProtoLeagueStoreApplyHis", new ObjectPool<ProtoLeagueStoreApplyHis>());
    tmp_dic.Add("Proto80400230", new ObjectPool<Proto80400230>());
    tmp_dic.Add("Proto10400010", new ObjectPool<Proto10400010>());
    tmp_dic.Add("Proto10401522", new ObjectPool<Proto10401522>());
    tmp_dic.Add("Proto80400231", new ObjectPool<Proto80400231>());
    tmp_dic.Add("Proto81404007", new ObjectPool<Proto81404007>());
    tmp_dic.Add("Proto80403002", new ObjectPool<Proto80403002>());
    tmp_dic.Add("Proto51400344", new ObjectPool<Proto51400344>());
    tmp_dic.Add("Proto80403001", new ObjectPool<Proto80403001>());
    tmp_dic.Add("Proto51402403", new ObjectPool<Proto51402403>());
    tmp_dic.Add("Proto51402402", new ObjectPool<Proto51402402>());
    tmp_dic.Add("Proto80400233", new ObjectPool<Proto80400233>());
    tmp_dic.Add("Proto51402404", new ObjectPool<Proto51402404>());
    tmp_dic.Add("Proto50405032", new ObjectPool<Proto50405032>());
    tmp_dic.Add("Proto80400235", new ObjectPool<Proto80400235>());
    tmp_dic.Add("Proto51406003", new ObjectPool<Proto51406003>());
    tmp_dic.Add("Proto51406002", new ObjectPool<Proto51406002>());
    tmp_dic.Add("Proto51406001", new ObjectPool<Proto51406001>());
    tmp_dic.Add("Proto50400911", new ObjectPool<Proto50400911>());
    tmp_dic.Add("Proto51406005", new ObjectPool<Proto51406005>());
    tmp_dic.Add("Proto11401452", new ObjectPool<Proto11401452>());
    tmp_dic.Add("Proto81401901", new ObjectPool<Proto81401901>());
    tmp_dic.Add("Proto81401902", new ObjectPool<Proto81401902>());
    tmp_dic.Add("Proto11499999", new ObjectPool<Proto11499999>());
    tmp_dic.Add("ProtoDailyRecord", new ObjectPool<ProtoDailyRecord>());
    tmp_dic.Add("ProtoAreaRecord", new ObjectPool<ProtoAreaRecord>());
    tmp_dic.Add("Proto51401102", new ObjectPool<Proto51401102>());
    tmp_dic.Add("Proto51401101", new ObjectPool<Proto51401101>());
    tmp_dic.Add("Proto11401804", new ObjectPool<Proto11401804>());
    tmp_dic.Add("Proto51400621", new ObjectPool<Proto51400621>());
    tmp_dic.Add("Proto51400620", new ObjectPool<Proto51400620>());
    tmp_dic.Add("Proto51400623", new ObjectPool<Proto51400623>());
    tmp_dic.Add("Proto81401705", new ObjectPool<Proto81401705>());
    tmp_dic.Add("Proto81401703", new ObjectPool<Proto81401703>());
    tmp_dic.Add("Proto50100165", new ObjectPool<Proto50100165>());
    tmp_dic.Add("Proto50100166", new ObjectPool<Proto50100166>());
    tmp_dic.Add("Proto50100167", new ObjectPool<Proto50100167>());
    tmp_dic.Add("Proto81400651", new ObjectPool<Proto81400651>());
    tmp_dic.Add("Proto50100163", new ObjectPool<Proto50100163>());
    tmp_dic.Add("Proto10102009", new ObjectPool<Proto10102009>());
    tmp_dic.Add("Proto11402201", new ObjectPool<Proto11402201>());
    tmp_dic.Add("ProtoMarLeague", new ObjectPool<ProtoMarLeague>());
    tmp_dic.Add("Proto50405021", new ObjectPool<Proto50405021>());
    tmp_dic.Add("Proto50101005", new ObjectPool<Proto50101005>());
    tmp_dic.Add("Proto10102003", new ObjectPool<Proto10102003>());
    tmp_dic.Add("Proto10102002", new ObjectPool<Proto10102002>());
    tmp_dic.Add("Proto10102005", new ObjectPool<Proto10102005>());
    tmp_dic.Add("Proto81401102", new ObjectPool<Proto81401102>());
    tmp_dic.Add("Proto10102007", new ObjectPool<Proto10102007>());
    tmp_dic.Add("Proto50100614", new ObjectPool<Proto50100614>());
    tmp_dic.Add("Proto50100615", new ObjectPool<Proto50100615>());
    tmp_dic.Add("Proto81401202", new ObjectPool<Proto81401202>());
    tmp_dic.Add("Proto11401601", new ObjectPool<Proto11401601>());
    tmp_dic.Add("Proto11401602", new ObjectPool<Proto11401602>());
    tmp_dic.Add("ProtoScriptAdvance", new ObjectPool<ProtoScriptAdvance>());
    tmp_dic.Add("ProtoLeagueMember", new ObjectPool<ProtoLeagueMember>());
    tmp_dic.Add("ProtoMagicalRecord", new ObjectPool<ProtoMagicalRecord>());
    tmp_dic.Add("ProtoCustomerSVCRecord", new ObjectPool<ProtoCustomerSVCRecord>());
    tmp_dic.Add("Proto50401023", new ObjectPool<Proto50401023>());
    tmp_dic.Add("Proto50401022", new ObjectPool<Proto50401022>());
    tmp_dic.Add("Proto50401025", new ObjectPool<Proto50401025>());
    tmp_dic.Add("Proto50401024", new ObjectPool<Proto50401024>());
    tmp_dic.Add("Proto11400120", new ObjectPool<Proto11400120>());
    tmp_dic.Add("Proto11400121", new ObjectPool<Proto11400121>());
    tmp_dic.Add("Proto51400346", new ObjectPool<Proto51400346>());
    tmp_dic.Add("Proto51400347", new ObjectPool<Proto51400347>());
    tmp_dic.Add("Proto50100641", new ObjectPool<Proto50100641>());
    tmp_dic.Add("Proto51400345", new ObjectPool<Proto51400345>());
    tmp_dic.Add("Proto80400234", new ObjectPool<Proto80400234>());
    tmp_dic.Add("Proto51400343", new ObjectPool<Proto51400343>());
    tmp_dic.Add("Proto50405030", new ObjectPool<Proto50405030>());
    tmp_dic.Add("Proto50405031", new ObjectPool<Proto50405031>());
    tmp_dic.Add("Proto80400331", new ObjectPool<Proto80400331>());
    tmp_dic.Add("Proto80400333", new ObjectPool<Proto80400333>());
    tmp_dic.Add("Proto80400332", new ObjectPool<Proto80400332>());
    tmp_dic.Add("Proto80400335", new ObjectPool<Proto80400335>());
    tmp_dic.Add("Proto80400334", new ObjectPool<Proto80400334>());
    tmp_dic.Add("Proto80400337", new ObjectPool<Proto80400337>());
    tmp_dic.Add("Proto80400336", new ObjectPool<Proto80400336>());
    tmp_dic.Add("Proto80400339", new ObjectPool<Proto80400339>());
    tmp_dic.Add("Proto80400338", new ObjectPool<Proto80400338>());
    tmp_dic.Add("Proto81401201", new ObjectPool<Proto81401201>());
    tmp_dic.Add("Proto50400920", new ObjectPool<Proto50400920>());
    tmp_dic.Add("ProtoMallList", new ObjectPool<ProtoMallList>());
    tmp_dic.Add("ProtoLimitTimeLabel", new ObjectPool<ProtoLimitTimeLabel>());
    
    // Two parallel arrays replace the dictionary after setup: the name at index i always belongs
    // with the pool at index i, and both have exactly one entry per registered type.
    m_sort_key_list = new string [tmp_dic.Count];
    m_sort_pool_list = new IPool [tmp_dic.Count];

    int idx = 0;
    foreach (var kv in tmp_dic)
    {
      m_sort_key_list[idx++] = kv.Key;
    }

    // Sorting puts the names in ordinal-culture order from the default string comparer;
    // find_key_index must compare with the same rules, and both use culture-sensitive comparison
    // here, so changing either one alone breaks lookups.
    Array.Sort(m_sort_key_list);

    // Pools are copied in sorted-name order so the index found for a name also selects its pool.
    // This must run after the sort, or names and pools would pair up wrongly.
    for (int i = 0; i < m_sort_key_list.Length; ++i )
    {
      m_sort_pool_list[i] = tmp_dic[m_sort_key_list[i]];
    }
  }

  /// <summary>
  /// Binary search over the sorted name array. Returns the index of an exact match, or -1 when the
  /// name is absent, including for an empty name that was never registered. Passing null sorts
  /// before every name and also ends with -1.
  /// </summary>
  public int find_key_index(string type_name)
  {
    int left = 0;
    // right is exclusive, so the search range is [left, right) and the loop ends when the range is
    // empty.
    int right = m_sort_key_list.Length;
    int mid = 0;
    int ret = 0;
    while(left < right )
    {
      // Written as (right-left)/2 + left rather than (left+right)/2 so the sum can never overflow
      // int. Example: left 4, right 9 gives mid 6.
      mid = (right-left)/2 + left;
      ret = string.Compare(type_name, m_sort_key_list[mid]);
      if ( ret == 0 )
      {
        return mid;
      }

      if ( ret < 0 )
      {
        // mid itself was already compared, so it is excluded by making it the new exclusive upper
        // bound.
        right = mid;
      }
      else
      {
        // mid was already compared, so the next range starts just past it.
        left = mid+1;
      }
    }

    return -1;
  }

  /// <summary>
  /// Takes an instance from the named type's pool. Returns null for an unknown name; callers must
  /// check before use.
  /// </summary>
  public ProtoMessage create_instance(string type_name)
  {
    int idx = find_key_index(type_name);
    if ( idx < 0 )
    {
      return null;
    }
    // The pool's pop returns an object, and the as-cast gives null if the pooled type is not a
    // ProtoMessage.
    return m_sort_pool_list[idx].pop() as ProtoMessage;
  }

  /// <summary>
  /// Returns the message to its type's pool. Returns -1 for an unknown name and 0 on success.
  /// </summary>
  public int recycle_instance<T>(string type_name, T msg) where T: IObjectInPool, new()
  {
    int idx = find_key_index(type_name);
    if ( idx < 0 )
    {
      return -1;
    }
    // The cast works only when T is the exact pooled type registered under type_name. If it is
    // not, pool is null and the next line throws.
    var pool = m_sort_pool_list[idx] as ObjectPool<T>;
    pool.push(msg);
    return 0;
  }

  public ObjectPool<ProtoWriterStream> writer_pool()
  {
    return m_writer_pool;
  }
  
  private ObjectPool<ProtoWriterStream> m_writer_pool = new ObjectPool<ProtoWriterStream>();

  public ObjectPool<ProtoReaderStream> reader_pool()
  {
    return m_reader_pool;
  }
  
  private ObjectPool<ProtoReaderStream> m_reader_pool = new ObjectPool<ProtoReaderStream>();

  public BlockPool block_pool()
  {
    return m_block_pool;
  }

  private BlockPool m_block_pool = new BlockPool();

  /// <summary>
  /// Writes val into stream through a pooled writer. The writer is flushed before Dispose so
  /// buffered bytes reach the stream first.
  /// </summary>
  public void Serialize(MemoryStream stream, ProtoMessage val)
  {
    ProtoWriterStream wStream = writer_pool().pop() as ProtoWriterStream;
    wStream.set_stream(stream);
    val.Serialize(wStream);
    wStream.Flush();
    wStream.Dispose();
  }

  /// <summary>
  /// Reads one message of the named type from stream. An unknown name leaves msg null, and the
  /// Deserialize call on it then throws.
  /// </summary>
  public ProtoMessage Deserialize(MemoryStream stream, string type_name)
  {
    ProtoMessage msg = create_instance(type_name);

    var rStream = reader_pool().pop() as ProtoReaderStream;

    // The pooled reader is bound to this stream before reading and disposed after reading.
    rStream.set_stream(stream);
    msg.Deserialize(rStream);

    rStream.Dispose();
    
    return msg;
  }

  /// <summary>
  /// Only the type's short Name is used for the lookup, and value is ignored. A stream that is not
  /// a MemoryStream arrives as null.
  /// </summary>
  public ProtoMessage Deserialize(Stream stream, object value, Type type)
  {
      return Deserialize(stream as MemoryStream, type.Name);
  }





}

}

/*
 * Maps message type names to object pools of those types, and uses the pools to create, recycle,
 * serialize and deserialize protocol messages. A single instance is created on first use, and Init
 * fills a name-to-pool dictionary. Init then flattens the dictionary into two parallel arrays
 * sorted by name, so each lookup is one binary search that yields an index into both arrays.
 * create_instance and Deserialize take a message from its pool by name, and recycle_instance puts
 * one back. Serialize and Deserialize borrow a writer or reader from dedicated pools and bind it
 * to the caller's MemoryStream for one call. Name lookups need Init to have run first, which
 * Instance() guarantees.
 */
using System;
using System.IO;
using System.Collections.Generic;
namespace Proto
{
/// <summary>
/// Holds the per-type message pools plus shared pools for writer streams, reader streams and
/// blocks. Name lookups rely on m_sort_key_list being sorted with the same comparison that
/// find_key_index uses. The stream and block pools come from field initializers, so they exist as
/// soon as the object is constructed, independently of Init.
/// </summary>
public class ProtoFactory
{
  // cache
  private string[] m_sort_key_list;
  /// <summary>
  /// Parallel to m_sort_key_list: the pool at index i serves the type whose name sits at index i of
  /// the key list. Both arrays stay null until Init runs, and each call to Init replaces both of
  /// them wholesale.
  /// </summary>
  private IPool[] m_sort_pool_list;


  /// <summary>
  /// Stays null until the first Instance() call and is never reset, so the same pools serve the
  /// rest of the program unless Init is called again directly.
  /// </summary>
  static ProtoFactory _instance = null; //单例对象
  /// <summary>
  /// Creates the instance on the first call and runs Init on it before returning, so callers that
  /// go through Instance() always see filled lookup arrays. Later calls return the same object
  /// without running Init again.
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
  /// Builds the lookup tables in two steps: first a dictionary from type name to a new ObjectPool
  /// of that type, then two arrays holding the same pairs ordered by name. Calling it again creates
  /// every pool afresh, so the previous pools and any objects they held are dropped along with the
  /// old arrays.
  /// </summary>
  public void Init()
  {
    // The initial capacity of 1023 is above the 372 Add calls below, so the dictionary is not
    // resized while it is filled. It is only a staging area: after Init returns, every lookup goes
    // through the sorted arrays and the dictionary is discarded.
    Dictionary<string, IPool> tmp_dic = new Dictionary<string, IPool>(1023);  
    // Each key is the name callers pass to create_instance, recycle_instance or Deserialize. The
    // pool stored with a key must be the ObjectPool of the type of that same name, or
    // recycle_instance's cast to ObjectPool<T> fails. Keys must be unique, because Dictionary.Add
    // throws ArgumentException on a duplicate and that would abort Init. The order of these lines
    // does not matter, since the keys are sorted afterwards.
    tmp_dic.Add("Proto50400122", new ObjectPool<Proto50400122>());
    tmp_dic.Add("ProtoFashionDetail", new ObjectPool<ProtoFashionDetail>());
    tmp_dic.Add("Proto81400112", new ObjectPool<Proto81400112>());
    tmp_dic.Add("Proto50101009", new ObjectPool<Proto50101009>());
    tmp_dic.Add("Proto50400827", new ObjectPool<Proto50400827>());
    tmp_dic.Add("ProtoTeamer", new ObjectPool<ProtoTeamer>());
    tmp_dic.Add("Proto81400113", new ObjectPool<Proto81400113>());
    tmp_dic.Add("Proto10101408", new ObjectPool<Proto10101408>());
    tmp_dic.Add("Proto10101405", new ObjectPool<Proto10101405>());
    tmp_dic.Add("Proto10101406", new ObjectPool<Proto10101406>());
    tmp_dic.Add("Proto10101402", new ObjectPool<Proto10101402>());
    tmp_dic.Add("Proto10101403", new ObjectPool<Proto10101403>());
    tmp_dic.Add("Proto10100214", new ObjectPool<Proto10100214>());
    tmp_dic.Add("Proto10100212", new ObjectPool<Proto10100212>());
    tmp_dic.Add("Proto51401812", new ObjectPool<Proto51401812>());
    tmp_dic.Add("Proto11402606", new ObjectPool<Proto11402606>());
    tmp_dic.Add("Proto51405001", new ObjectPool<Proto51405001>());
    tmp_dic.Add("Proto11400415", new ObjectPool<Proto11400415>());
    tmp_dic.Add("Proto51400661", new ObjectPool<Proto51400661>());
    tmp_dic.Add("Proto11401471", new ObjectPool<Proto11401471>());
    tmp_dic.Add("Proto51400660", new ObjectPool<Proto51400660>());
    tmp_dic.Add("Proto51400662", new ObjectPool<Proto51400662>());
    tmp_dic.Add("Proto50100159", new ObjectPool<Proto50100159>());
    tmp_dic.Add("Proto11401417", new ObjectPool<Proto11401417>());
    tmp_dic.Add("Proto80400384", new ObjectPool<Proto80400384>());
    tmp_dic.Add("Proto80400386", new ObjectPool<Proto80400386>());
    tmp_dic.Add("Proto80400387", new ObjectPool<Proto80400387>());
    tmp_dic.Add("Proto80400388", new ObjectPool<Proto80400388>());
    tmp_dic.Add("Proto51404001", new ObjectPool<Proto51404001>());
    tmp_dic.Add("ProtoExpRestore", new ObjectPool<ProtoExpRestore>());
    tmp_dic.Add("ProtoFashionInfo", new ObjectPool<ProtoFashionInfo>());
    tmp_dic.Add("Proto51400415", new ObjectPool<Proto51400415>());
    tmp_dic.Add("Proto50100656", new ObjectPool<Proto50100656>());
    tmp_dic.Add("Proto50100654", new ObjectPool<Proto50100654>());
    tmp_dic.Add("Proto50100655", new ObjectPool<Proto50100655>());
    tmp_dic.Add("Proto50600102", new ObjectPool<Proto50600102>());
    tmp_dic.Add("ProtoFightPro", new ObjectPool<ProtoFightPro>());
    tmp_dic.Add("ProtoDelItem", new ObjectPool<ProtoDelItem>());
    tmp_dic.Add("Proto50100012", new ObjectPool<Proto50100012>());
    tmp_dic.Add("Proto10101410", new ObjectPool<Proto10101410>());
    tmp_dic.Add("Proto11400603", new ObjectPool<Proto11400603>());
    tmp_dic.Add("Proto11400602", new ObjectPool<Proto11400602>());
    tmp_dic.Add("Proto11400601", new ObjectPool<Proto11400601>());
    tmp_dic.Add("Proto11400600", new ObjectPool<Proto11400600>());
    tmp_dic.Add("Proto11400607", new ObjectPool<Proto11400607>());
    tmp_dic.Add("Proto11400605", new ObjectPool<Proto11400605>());
    tmp_dic.Add("Proto11400604", new ObjectPool<Proto11400604>());
    tmp_dic.Add("Proto10400827", new ObjectPool<Proto10400827>());
    tmp_dic.Add("Proto11404002", new ObjectPool<Proto11404002>());
    tmp_dic.Add("Proto11404005", new ObjectPool<Proto11404005>());
    tmp_dic.Add("Proto11404004", new ObjectPool<Proto11404004>());
    tmp_dic.Add("Proto11404006", new ObjectPool<Proto11404006>());
    tmp_dic.Add("ProtoSwordPoolTask", new ObjectPool<ProtoSwordPoolTask>());
    tmp_dic.Add("ProtoItemId", new ObjectPool<ProtoItemId>());
    tmp_dic.Add("Proto51400405", new ObjectPool<Proto51400405>());
    tmp_dic.Add("Proto51400404", new ObjectPool<Proto51400404>());
    tmp_dic.Add("Proto10401526", new ObjectPool<Proto10401526>());
    tmp_dic.Add("Proto51400401", new ObjectPool<Proto51400401>());
    tmp_dic.Add("Proto51400403", new ObjectPool<Proto51400403>());
    tmp_dic.Add("Proto51400402", new ObjectPool<Proto51400402>());
    tmp_dic.Add("Proto10100310", new ObjectPool<Proto10100310>());
    tmp_dic.Add("Proto80401033", new ObjectPool<Proto80401033>());
    tmp_dic.Add("Proto80401032", new ObjectPool<Proto80401032>());
    tmp_dic.Add("Proto11400519", new ObjectPool<Proto11400519>());
    tmp_dic.Add("Proto50100213", new ObjectPool<Proto50100213>());
    tmp_dic.Add("Proto10400813", new ObjectPool<Proto10400813>());
    tmp_dic.Add("Proto50100211", new ObjectPool<Proto50100211>());
    tmp_dic.Add("Proto10405011", new ObjectPool<Proto10405011>());
    // Keys need not start with Proto; the search compares the whole string, so names like this one
    // are found like any other.
    tmp_dic.Add("Illustrations", new ObjectPool<Illustrations>());
    tmp_dic.Add("Proto80400109", new ObjectPool<Proto80400109>());
    tmp_dic.Add("Proto80400102", new ObjectPool<Proto80400102>());
    tmp_dic.Add("Proto80400101", new ObjectPool<Proto80400101>());
    tmp_dic.Add("Proto80400106", new ObjectPool<Proto80400106>());
    tmp_dic.Add("Proto80400107", new ObjectPool<Proto80400107>());
    tmp_dic.Add("Proto80400104", new ObjectPool<Proto80400104>());
    tmp_dic.Add("Proto80400105", new ObjectPool<Proto80400105>());
    tmp_dic.Add("Proto10400001", new ObjectPool<Proto10400001>());
    tmp_dic.Add("ProtoAreaRole", new ObjectPool<ProtoAreaRole>());
    tmp_dic.Add("ProtoWeddingRole", new ObjectPool<ProtoWeddingRole>());
    tmp_dic.Add("ProtoTreasure", new ObjectPool<ProtoTreasure>());
    tmp_dic.Add("ProtoShopInfo", new ObjectPool<ProtoShopInfo>());
    tmp_dic.Add("ProtoFBReadyInfo", new ObjectPool<ProtoFBReadyInfo>());
    tmp_dic.Add("Proto10100705", new ObjectPool<Proto10100705>());
    tmp_dic.Add("Proto50100021", new ObjectPool<Proto50100021>());
    tmp_dic.Add("Proto81405003", new ObjectPool<Proto81405003>());
    tmp_dic.Add("Proto10100159", new ObjectPool<Proto10100159>());
    tmp_dic.Add("Proto51401811", new ObjectPool<Proto51401811>());
    tmp_dic.Add("Proto11400346", new ObjectPool<Proto11400346>());
    tmp_dic.Add("ProtoServerRecord", new ObjectPool<ProtoServerRecord>());
    tmp_dic.Add("ProtoTimeLimitInfo", new ObjectPool<ProtoTimeLimitInfo>());
    tmp_dic.Add("Proto10100635", new ObjectPool<Proto10100635>());
    tmp_dic.Add("Proto50405034", new ObjectPool<Proto50405034>());
    tmp_dic.Add("Proto80400373", new ObjectPool<Proto80400373>());
    tmp_dic.Add("Proto81402101", new ObjectPool<Proto81402101>());
    tmp_dic.Add("Proto51401481", new ObjectPool<Proto51401481>());
    tmp_dic.Add("Proto10102012", new ObjectPool<Proto10102012>());
    tmp_dic.Add("Proto10102014", new ObjectPool<Proto10102014>());
    tmp_dic.Add("Proto51400350", new ObjectPool<Proto51400350>());
    tmp_dic.Add("Proto50100158", new ObjectPool<Proto50100158>());
    tmp_dic.Add("PActTypeItem", new ObjectPool<PActTypeItem>());
    tmp_dic.Add("Proto80405016", new ObjectPool<Proto80405016>());
    tmp_dic.Add("Proto80405015", new ObjectPool<Proto80405015>());
    tmp_dic.Add("Proto80405013", new ObjectPool<Proto80405013>());
    tmp_dic.Add("Proto80405002", new ObjectPool<Proto80405002>());
    tmp_dic.Add("Proto80405011", new ObjectPool<Proto80405011>());
    tmp_dic.Add("Proto11400113", new ObjectPool<Proto11400113>());
    tmp_dic.Add("Proto11400114", new ObjectPool<Proto11400114>());
    tmp_dic.Add("ProtoWeddingRank", new ObjectPool<ProtoWeddingRank>());
    tmp_dic.Add("Proto51400520", new ObjectPool<Proto51400520>());
    tmp_dic.Add("Proto51400521", new ObjectPool<Proto51400521>());
    tmp_dic.Add("ProtoTravelTeam", new ObjectPool<ProtoTravelTeam>());
    tmp_dic.Add("Proto51402603", new ObjectPool<Proto51402603>());
    tmp_dic.Add("Proto11401812", new ObjectPool<Proto11401812>());
    tmp_dic.Add("Proto51400113", new ObjectPool<Proto51400113>());
    tmp_dic.Add("ProtoBaseBeastInfo", new ObjectPool<ProtoBaseBeastInfo>());
    tmp_dic.Add("Proto80400927", new ObjectPool<Proto80400927>());
    tmp_dic.Add("ProtoLWarInfo", new ObjectPool<ProtoLWarInfo>());
    tmp_dic.Add("Proto51405012", new ObjectPool<Proto51405012>());
    tmp_dic.Add("Proto51401501", new ObjectPool<Proto51401501>());
    tmp_dic.Add("ProtoWeddingDetail", new ObjectPool<ProtoWeddingDetail>());
    tmp_dic.Add("Proto10400324", new ObjectPool<Proto10400324>());
    tmp_dic.Add("Proto10100420", new ObjectPool<Proto10100420>());
    tmp_dic.Add("Proto50400815", new ObjectPool<Proto50400815>());
    tmp_dic.Add("ProtoPersonRecord", new ObjectPool<ProtoPersonRecord>());
    tmp_dic.Add("Proto10100648", new ObjectPool<Proto10100648>());
    tmp_dic.Add("Proto11401402", new ObjectPool<Proto11401402>());
    tmp_dic.Add("Proto10400305", new ObjectPool<Proto10400305>());
    tmp_dic.Add("Proto11406003", new ObjectPool<Proto11406003>());
    tmp_dic.Add("ProtoTrialTask", new ObjectPool<ProtoTrialTask>());
    tmp_dic.Add("Proto51402606", new ObjectPool<Proto51402606>());
    tmp_dic.Add("Proto10101412", new ObjectPool<Proto10101412>());
    tmp_dic.Add("Proto51400516", new ObjectPool<Proto51400516>());
    tmp_dic.Add("Proto81405001", new ObjectPool<Proto81405001>());
    tmp_dic.Add("Proto10100633", new ObjectPool<Proto10100633>());
    tmp_dic.Add("Proto50101401", new ObjectPool<Proto50101401>());
    tmp_dic.Add("Proto50100705", new ObjectPool<Proto50100705>());
    tmp_dic.Add("ProtoSyncLeague", new ObjectPool<ProtoSyncLeague>());
    tmp_dic.Add("Proto51400135", new ObjectPool<Proto51400135>());
    tmp_dic.Add("Proto50101407", new ObjectPool<Proto50101407>());
    tmp_dic.Add("ProtoCoord", new ObjectPool<ProtoCoord>());
    tmp_dic.Add("ProtoLeagueItem", new ObjectPool<ProtoLeagueItem>());
    tmp_dic.Add("ProtoTaskCond", new ObjectPool<ProtoTaskCond>());
    tmp_dic.Add("Proto51400624", new ObjectPool<Proto51400624>());
    tmp_dic.Add("Proto10400811", new ObjectPool<Proto10400811>());
    tmp_dic.Add("Proto51401302", new ObjectPool<Proto51401302>());
    tmp_dic.Add("Proto10400817", new ObjectPool<Proto10400817>());
    tmp_dic.Add("Proto10400815", new ObjectPool<Proto10400815>());
    tmp_dic.Add("Proto10400814", new ObjectPool<Proto10400814>());
    tmp_dic.Add("Proto51402601", new ObjectPool<Proto51402601>());
    tmp_dic.Add("Proto11400624", new ObjectPool<Proto11400624>());
    tmp_dic.Add("Proto81401806", new ObjectPool<Proto81401806>());
    tmp_dic.Add("Proto51402605", new ObjectPool<Proto51402605>());
    tmp_dic.Add("Proto11400508", new ObjectPool<Proto11400508>());
    tmp_dic.Add("Illus_group", new ObjectPool<Illus_group>());
    tmp_dic.Add("Proto11400501", new ObjectPool<Proto11400501>());
    tmp_dic.Add("Proto11400503", new ObjectPool<Proto11400503>());
    tmp_dic.Add("Proto11400505", new ObjectPool<Proto11400505>());
    tmp_dic.Add("Proto11400506", new ObjectPool<Proto11400506>());
    tmp_dic.Add("Proto11400507", new ObjectPool<Proto11400507>());
    tmp_dic.Add("Proto51401415", new ObjectPool<Proto51401415>());
    tmp_dic.Add("Proto51401417", new ObjectPool<Proto51401417>());
    tmp_dic.Add("Proto10101420", new ObjectPool<Proto10101420>());
    tmp_dic.Add("Proto10101421", new ObjectPool<Proto10101421>());
    tmp_dic.Add("ProtoVipGift", new ObjectPool<ProtoVipGift>());
    tmp_dic.Add("ProtoWarItem", new ObjectPool<ProtoWarItem>());
    tmp_dic.Add("Proto50400812", new ObjectPool<Proto50400812>());
    tmp_dic.Add("ProtoLScoreInfo", new ObjectPool<ProtoLScoreInfo>());
    tmp_dic.Add("Proto11406005", new ObjectPool<Proto11406005>());
    tmp_dic.Add("Proto50101008", new ObjectPool<Proto50101008>());
    tmp_dic.Add("ProtoSlotInfo", new ObjectPool<ProtoSlotInfo>());
    tmp_dic.Add("Proto11405001", new ObjectPool<Proto11405001>());
    tmp_dic.Add("ProtoWedLabel", new ObjectPool<ProtoWedLabel>());
    tmp_dic.Add("Proto10400818", new ObjectPool<Proto10400818>());
    tmp_dic.Add("ProtoRankRecord", new ObjectPool<ProtoRankRecord>());
    tmp_dic.Add("Proto10100309", new ObjectPool<Proto10100309>());
    tmp_dic.Add("Proto10100304", new ObjectPool<Proto10100304>());
    tmp_dic.Add("Proto10100307", new ObjectPool<Proto10100307>());
    tmp_dic.Add("Proto51401480", new ObjectPool<Proto51401480>());
    tmp_dic.Add("Proto10100303", new ObjectPool<Proto10100303>());
    tmp_dic.Add("Proto50401522", new ObjectPool<Proto50401522>());
    tmp_dic.Add("Proto50401523", new ObjectPool<Proto50401523>());
    tmp_dic.Add("Proto50401524", new ObjectPool<Proto50401524>());
    tmp_dic.Add("Proto50401525", new ObjectPool<Proto50401525>());
    tmp_dic.Add("Proto50401526", new ObjectPool<Proto50401526>());
    tmp_dic.Add("Proto11401472", new ObjectPool<Proto11401472>());
    tmp_dic.Add("Proto51400803", new ObjectPool<Proto51400803>());
    tmp_dic.Add("Proto51400804", new ObjectPool<Proto51400804>());
    tmp_dic.Add("Proto10400812", new ObjectPool<Proto10400812>());
    tmp_dic.Add("Proto10401524", new ObjectPool<Proto10401524>());
    tmp_dic.Add("ProtoPairObj", new ObjectPool<ProtoPairObj>());
    tmp_dic.Add("Proto51400603", new ObjectPool<Proto51400603>());
    tmp_dic.Add("Proto51400602", new ObjectPool<Proto51400602>());
    tmp_dic.Add("Proto51400601", new ObjectPool<Proto51400601>());
    tmp_dic.Add("Proto51406004", new ObjectPool<Proto51406004>());
    tmp_dic.Add("ProtoShopItem", new ObjectPool<ProtoShopItem>());
    tmp_dic.Add("Proto10400109", new ObjectPool<Proto10400109>());
    tmp_dic.Add("Proto11400650", new ObjectPool<Proto11400650>());
    tmp_dic.Add("Proto50100633", new ObjectPool<Proto50100633>());
    tmp_dic.Add("Proto50100322", new ObjectPool<Proto50100322>());
    tmp_dic.Add("Proto50100323", new ObjectPool<Proto50100323>());
    tmp_dic.Add("Proto50100321", new ObjectPool<Proto50100321>());
    tmp_dic.Add("Proto50100324", new ObjectPool<Proto50100324>());
    tmp_dic.Add("Proto80400311", new ObjectPool<Proto80400311>());
    tmp_dic.Add("ProtoChatInfo", new ObjectPool<ProtoChatInfo>());
    tmp_dic.Add("Proto51400519", new ObjectPool<Proto51400519>());
    tmp_dic.Add("Proto11400662", new ObjectPool<Proto11400662>());
    tmp_dic.Add("Proto10405032", new ObjectPool<Proto10405032>());
    tmp_dic.Add("Proto10405031", new ObjectPool<Proto10405031>());
    tmp_dic.Add("ProtoLWarItem", new ObjectPool<ProtoLWarItem>());
    tmp_dic.Add("Proto10405034", new ObjectPool<Proto10405034>());
    tmp_dic.Add("ProtoMoney", new ObjectPool<ProtoMoney>());
    tmp_dic.Add("Proto11400625", new ObjectPool<Proto11400625>());
    tmp_dic.Add("Proto11400621", new ObjectPool<Proto11400621>());
    tmp_dic.Add("Proto80405014", new ObjectPool<Proto80405014>());
    tmp_dic.Add("Proto80405017", new ObjectPool<Proto80405017>());
    tmp_dic.Add("Proto50100653", new ObjectPool<Proto50100653>());
    tmp_dic.Add("ProtoSceneAddress", new ObjectPool<ProtoSceneAddress>());
    tmp_dic.Add("ProtoLeagueRankInfo", new ObjectPool<ProtoLeagueRankInfo>());
    tmp_dic.Add("ProtoLeagueFighter", new ObjectPool<ProtoLeagueFighter>());
    tmp_dic.Add("Proto50401303", new ObjectPool<Proto50401303>());
    tmp_dic.Add("Proto11401481", new ObjectPool<Proto11401481>());
    tmp_dic.Add("Proto51404005", new ObjectPool<Proto51404005>());
    tmp_dic.Add("Proto81401807", new ObjectPool<Proto81401807>());
    tmp_dic.Add("Proto10100021", new ObjectPool<Proto10100021>());
    tmp_dic.Add("Proto10100023", new ObjectPool<Proto10100023>());
    tmp_dic.Add("Proto10100022", new ObjectPool<Proto10100022>());
    tmp_dic.Add("Proto10100656", new ObjectPool<Proto10100656>());
    tmp_dic.Add("Proto10100158", new ObjectPool<Proto10100158>());
    tmp_dic.Add("Proto10100653", new ObjectPool<Proto10100653>());
    tmp_dic.Add("Proto10100650", new ObjectPool<Proto10100650>());
    tmp_dic.Add("Proto10100651", new ObjectPool<Proto10100651>());
    tmp_dic.Add("Proto50102004", new ObjectPool<Proto50102004>());
    tmp_dic.Add("Proto10401011", new ObjectPool<Proto10401011>());
    tmp_dic.Add("Proto50102006", new ObjectPool<Proto50102006>());
    tmp_dic.Add("Proto50102001", new ObjectPool<Proto50102001>());
    tmp_dic.Add("Proto50102003", new ObjectPool<Proto50102003>());
    tmp_dic.Add("Proto50102002", new ObjectPool<Proto50102002>());
    tmp_dic.Add("ProtoBeastSkill", new ObjectPool<ProtoBeastSkill>());
    tmp_dic.Add("ProtoRoleShape", new ObjectPool<ProtoRoleShape>());
    tmp_dic.Add("Proto50102008", new ObjectPool<Proto50102008>());
    tmp_dic.Add("ProtoSkill", new ObjectPool<ProtoSkill>());
    tmp_dic.Add("Proto11400345", new ObjectPool<Proto11400345>());
    tmp_dic.Add("Proto81405012", new ObjectPool<Proto81405012>());
    tmp_dic.Add("Proto81405013", new ObjectPool<Proto81405013>());
    tmp_dic.Add("Proto80100504", new ObjectPool<Proto80100504>());
    tmp_dic.Add("Proto10400940", new ObjectPool<Proto10400940>());
    tmp_dic.Add("Proto80405012", new ObjectPool<Proto80405012>());
    tmp_dic.Add("Proto51404004", new ObjectPool<Proto51404004>());
    tmp_dic.Add("Proto11401503", new ObjectPool<Proto11401503>());
    tmp_dic.Add("Proto51404006", new ObjectPool<Proto51404006>());
    tmp_dic.Add("Proto51404002", new ObjectPool<Proto51404002>());
    tmp_dic.Add("Proto81405011", new ObjectPool<Proto81405011>());
    tmp_dic.Add("Proto81401301", new ObjectPool<Proto81401301>());
    tmp_dic.Add("Proto10101411", new ObjectPool<Proto10101411>());
    tmp_dic.Add("Proto11405012", new ObjectPool<Proto11405012>());
    tmp_dic.Add("Proto11400660", new ObjectPool<Proto11400660>());
    tmp_dic.Add("Proto50100212", new ObjectPool<Proto50100212>());
    tmp_dic.Add("Proto51404003", new ObjectPool<Proto51404003>());
    tmp_dic.Add("Proto50100214", new ObjectPool<Proto50100214>());
    tmp_dic.Add("Proto10100211", new ObjectPool<Proto10100211>());
    tmp_dic.Add("Proto50100215", new ObjectPool<Proto50100215>());
    tmp_dic.Add("Proto11400135", new ObjectPool<Proto11400135>());
    tmp_dic.Add("Proto10102013", new ObjectPool<Proto10102013>());
    tmp_dic.Add("Proto80100111", new ObjectPool<Proto80100111>());
    tmp_dic.Add("Proto50400501", new ObjectPool<Proto50400501>());
    tmp_dic.Add("Proto80400385", new ObjectPool<Proto80400385>());
    tmp_dic.Add("Proto80401014", new ObjectPool<Proto80401014>());
    tmp_dic.Add("Proto51401416", new ObjectPool<Proto51401416>());
    tmp_dic.Add("Proto50100507", new ObjectPool<Proto50100507>());
    tmp_dic.Add("Proto51401402", new ObjectPool<Proto51401402>());
    tmp_dic.Add("Proto51401401", new ObjectPool<Proto51401401>());
    tmp_dic.Add("ProtoItem", new ObjectPool<ProtoItem>());
    tmp_dic.Add("Proto50405035", new ObjectPool<Proto50405035>());
    tmp_dic.Add("Proto80100502", new ObjectPool<Proto80100502>());
    tmp_dic.Add("ProtoEquipPolishStruct", new ObjectPool<ProtoEquipPolishStruct>());
    tmp_dic.Add("Proto80401303", new ObjectPool<Proto80401303>());
    tmp_dic.Add("Proto80401302", new ObjectPool<Proto80401302>());
    tmp_dic.Add("Proto50102014", new ObjectPool<Proto50102014>());
    tmp_dic.Add("ProtoMAttackLabel", new ObjectPool<ProtoMAttackLabel>());
    tmp_dic.Add("ProtoAchieveDetail", new ObjectPool<ProtoAchieveDetail>());
    tmp_dic.Add("Proto11400401", new ObjectPool<Proto11400401>());
    tmp_dic.Add("Proto11400403", new ObjectPool<Proto11400403>());
    tmp_dic.Add("Proto11400402", new ObjectPool<Proto11400402>());
    tmp_dic.Add("Proto11400405", new ObjectPool<Proto11400405>());
    tmp_dic.Add("Proto11400404", new ObjectPool<Proto11400404>());
    tmp_dic.Add("ProtoLMRole", new ObjectPool<ProtoLMRole>());
    tmp_dic.Add("ProtoPeakWarRank", new ObjectPool<ProtoPeakWarRank>());
    tmp_dic.Add("Proto50400939", new ObjectPool<Proto50400939>());
    tmp_dic.Add("Proto10401303", new ObjectPool<Proto10401303>());
    tmp_dic.Add("Proto50102011", new ObjectPool<Proto50102011>());
    tmp_dic.Add("ProtoThreeObj", new ObjectPool<ProtoThreeObj>());
    tmp_dic.Add("Proto80400407", new ObjectPool<Proto80400407>());
    tmp_dic.Add("ProtoWedTreasures", new ObjectPool<ProtoWedTreasures>());
    tmp_dic.Add("Proto11401811", new ObjectPool<Proto11401811>());
    tmp_dic.Add("Proto80400401", new ObjectPool<Proto80400401>());
    tmp_dic.Add("Proto80400400", new ObjectPool<Proto80400400>());
    tmp_dic.Add("ProtoRoleInfo", new ObjectPool<ProtoRoleInfo>());
    tmp_dic.Add("Proto10400110", new ObjectPool<Proto10400110>());
    tmp_dic.Add("Proto50100649", new ObjectPool<Proto50100649>());
    tmp_dic.Add("Proto50100648", new ObjectPool<Proto50100648>());
    tmp_dic.Add("Proto10102008", new ObjectPool<Proto10102008>());
    tmp_dic.Add("Proto50401011", new ObjectPool<Proto50401011>());
    tmp_dic.Add("Proto50401012", new ObjectPool<Proto50401012>());
    tmp_dic.Add("Proto11404003", new ObjectPool<Proto11404003>());
    tmp_dic.Add("WorldBossRank", new ObjectPool<WorldBossRank>());
    tmp_dic.Add("ProtoFlaunt", new ObjectPool<ProtoFlaunt>());
    tmp_dic.Add("Proto80400308", new ObjectPool<Proto80400308>());
    tmp_dic.Add("Proto80400306", new ObjectPool<Proto80400306>());
    tmp_dic.Add("Proto51400506", new ObjectPool<Proto51400506>());
    tmp_dic.Add("Proto51400507", new ObjectPool<Proto51400507>());
    tmp_dic.Add("Proto51400501", new ObjectPool<Proto51400501>());
    tmp_dic.Add("Proto51400502", new ObjectPool<Proto51400502>());
    tmp_dic.Add("ProtoSMBattleRankRec", new ObjectPool<ProtoSMBattleRankRec>());
    tmp_dic.Add("ProtoWorldBossInfo", new ObjectPool<ProtoWorldBossInfo>());
    tmp_dic.Add("Proto51400508", new ObjectPool<Proto51400508>());
    tmp_dic.Add("Proto81401401", new ObjectPool<Proto81401401>());
    tmp_dic.Add("Proto10102004", new ObjectPool<Proto10102004>());
    tmp_dic.Add("Proto10400939", new ObjectPool<Proto10400939>());
    tmp_dic.Add("Proto11400007", new ObjectPool<Proto11400007>());
    tmp_dic.Add("Proto50401302", new ObjectPool<Proto50401302>());
    tmp_dic.Add("Proto11400008", new ObjectPool<Proto11400008>());
    tmp_dic.Add("Proto11403104", new ObjectPool<Proto11403104>());
    tmp_dic.Add("Proto80400372", new ObjectPool<Proto80400372>());
    tmp_dic.Add("ProtoEquip", new ObjectPool<ProtoEquip>());
    tmp_dic.Add("Proto10100322", new ObjectPool<Proto10100322>());
    tmp_dic.Add("Proto10100323", new ObjectPool<Proto10100323>());
    tmp_dic.Add("Proto11402103", new ObjectPool<Proto11402103>());
    tmp_dic.Add("Proto11402104", new ObjectPool<Proto11402104>());
    tmp_dic.Add("Proto51400008", new ObjectPool<Proto51400008>());
    tmp_dic.Add("Proto51400007", new ObjectPool<Proto51400007>());
    tmp_dic.Add("Proto11400520", new ObjectPool<Proto11400520>());
    tmp_dic.Add("Proto11400521", new ObjectPool<Proto11400521>());
    tmp_dic.Add("Proto50400351", new ObjectPool<Proto50400351>());
    tmp_dic.Add("Proto80405020", new ObjectPool<Proto80405020>());
    tmp_dic.Add("Proto80100505", new ObjectPool<Proto80100505>());
    tmp_dic.Add("Proto50102012", new ObjectPool<Proto50102012>());
    tmp_dic.Add("Proto50102013", new ObjectPool<Proto50102013>());
    tmp_dic.Add("Proto80400208", new ObjectPool<Proto80400208>());
    tmp_dic.Add("Proto11400122", new ObjectPool<Proto11400122>());
    tmp_dic.Add("Proto80400112", new ObjectPool<Proto80400112>());
    tmp_dic.Add("Proto80400115", new ObjectPool<Proto80400115>());
    tmp_dic.Add("Proto80400117", new ObjectPool<Proto80400117>());
    tmp_dic.Add("Proto11402605", new ObjectPool<Proto11402605>());
    tmp_dic.Add("Proto11400350", new ObjectPool<Proto11400350>());
    tmp_dic.Add("Proto11402602", new ObjectPool<Proto11402602>());
    tmp_dic.Add("Proto10401522", new ObjectPool<Proto10401522>());
    tmp_dic.Add("Proto81404007", new ObjectPool<Proto81404007>());
    tmp_dic.Add("Proto50405032", new ObjectPool<Proto50405032>());
    tmp_dic.Add("Proto51406003", new ObjectPool<Proto51406003>());
    tmp_dic.Add("Proto51406002", new ObjectPool<Proto51406002>());
    tmp_dic.Add("Proto51406001", new ObjectPool<Proto51406001>());
    tmp_dic.Add("Proto51406005", new ObjectPool<Proto51406005>());
    tmp_dic.Add("Proto81401902", new ObjectPool<Proto81401902>());
    tmp_dic.Add("Proto11499999", new ObjectPool<Proto11499999>());
    tmp_dic.Add("Proto51400621", new ObjectPool<Proto51400621>());
    tmp_dic.Add("ProtoMarLeague", new ObjectPool<ProtoMarLeague>());
    tmp_dic.Add("Proto50405021", new ObjectPool<Proto50405021>());
    tmp_dic.Add("Proto10102003", new ObjectPool<Proto10102003>());
    tmp_dic.Add("Proto10102002", new ObjectPool<Proto10102002>());
    tmp_dic.Add("Proto10102005", new ObjectPool<Proto10102005>());
    tmp_dic.Add("Proto81401102", new ObjectPool<Proto81401102>());
    tmp_dic.Add("Proto10102007", new ObjectPool<Proto10102007>());
    tmp_dic.Add("ProtoLeagueMember", new ObjectPool<ProtoLeagueMember>());
    tmp_dic.Add("Proto51400346", new ObjectPool<Proto51400346>());
    tmp_dic.Add("Proto51400347", new ObjectPool<Proto51400347>());
    tmp_dic.Add("Proto51400345", new ObjectPool<Proto51400345>());
    tmp_dic.Add("Proto50405030", new ObjectPool<Proto50405030>());
    tmp_dic.Add("Proto50405031", new ObjectPool<Proto50405031>());
    tmp_dic.Add("Proto80400333", new ObjectPool<Proto80400333>());
    tmp_dic.Add("Proto80400335", new ObjectPool<Proto80400335>());
    tmp_dic.Add("Proto80400334", new ObjectPool<Proto80400334>());
    // A new message type is registered by adding one more line of this form anywhere in the list;
    // nothing else in the tables needs editing.
    tmp_dic.Add("ProtoMallList", new ObjectPool<ProtoMallList>());
    
    // Both arrays are sized to the dictionary's count of distinct keys, so every entry gets
    // exactly one slot.
    m_sort_key_list = new string [tmp_dic.Count];
    m_sort_pool_list = new IPool [tmp_dic.Count];

    int idx = 0;
    // Dictionary enumeration order is not defined, so the keys come out here in no particular
    // order and are ordered by the sort below.
    foreach (var kv in tmp_dic)
    {
      m_sort_key_list[idx++] = kv.Key;
    }

    // Array.Sort on strings uses the default culture-aware string comparison, which is the same
    // ordering string.Compare uses in find_key_index. The binary search is only correct while both
    // sides use the same ordering. Switching either one to an ordinal or other comparer without
    // changing the other would make some registered names unreachable.
    Array.Sort(m_sort_key_list);

    // Reattaches each pool to its key after the sort, so m_sort_pool_list[i] belongs to
    // m_sort_key_list[i]. The indexer cannot miss here, because every key in the array was copied
    // from this dictionary.
    for (int i = 0; i < m_sort_key_list.Length; ++i )
    {
      m_sort_pool_list[i] = tmp_dic[m_sort_key_list[i]];
    }
  }

  /// <summary>
  /// Binary search over the sorted names on the half-open range [left, right); it returns the
  /// matching index, or -1 when the name is absent. Example with keys [A, B, C, D] and type_name D:
  /// mid = 2, D is greater, so left = 3; then mid = (4 - 3) / 2 + 3 = 3, which matches and returns
  /// 3. For E, left reaches 4, the loop ends and -1 comes back. A null type_name compares below
  /// every string, so the range shrinks to empty and the method returns -1.
  /// </summary>
  public int find_key_index(string type_name)
  {
    int left = 0;
    // right is one past the last index, so the range starts as the whole array, and an empty array
    // returns -1 without any comparison.
    int right = m_sort_key_list.Length;
    int mid = 0;
    int ret = 0;
    while(left < right )
    {
      // Written as an offset from left instead of (left + right) / 2, so the sum cannot overflow.
      // While left < right, mid always lands in [left, right - 1].
      mid = (right-left)/2 + left;
      ret = string.Compare(type_name, m_sort_key_list[mid]);
      if ( ret == 0 )
      {
        return mid;
      }

      // The target sorts before mid, so mid becomes the new exclusive upper bound; in the other
      // branch left moves one past mid. Each pass narrows the range by at least one element, so
      // the loop always ends.
      if ( ret < 0 )
      {
        right = mid;
      }
      else
      {
        left = mid+1;
      }
    }

    return -1;
  }

  /// <summary>
  /// Returns an object from the pool registered under type_name, or null for an unregistered name.
  /// The result is whatever pop() hands back, cast with as, so it is also null if that object is
  /// not a ProtoMessage.
  /// </summary>
  public ProtoMessage create_instance(string type_name)
  {
    int idx = find_key_index(type_name);
    // An unknown name returns here before any pool is touched, so no object is taken from a pool.
    if ( idx < 0 )
    {
      return null;
    }
    return m_sort_pool_list[idx].pop() as ProtoMessage;
  }

  /// <summary>
  /// Returns a message to the pool registered under type_name, giving -1 if the name is not
  /// registered and 0 after the push. T must be the exact type that pool was built with, because
  /// for any other T the as cast yields null and the push call throws NullReferenceException.
  /// </summary>
  public int recycle_instance<T>(string type_name, T msg) where T: IObjectInPool, new()
  {
    int idx = find_key_index(type_name);
    if ( idx < 0 )
    {
      return -1;
    }
    var pool = m_sort_pool_list[idx] as ObjectPool<T>;
    pool.push(msg);
    return 0;
  }

  /// <summary>
  /// The writer, reader and block pools are shared by every caller of this instance; Serialize and
  /// Deserialize take their stream objects from the first two.
  /// </summary>
  public ObjectPool<ProtoWriterStream> writer_pool()
  {
    return m_writer_pool;
  }
  
  /// <summary>
  /// Field initializers run when the object is constructed, before Instance() calls Init, so these
  /// pools are usable whether or not Init has run.
  /// </summary>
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
  /// Writes val into stream through a writer taken from writer_pool. The writer is bound to stream
  /// before the message serializes itself, and Flush runs before Dispose so output the writer still
  /// holds is pushed to stream before the writer is released.
  /// </summary>
  public void Serialize(MemoryStream stream, ProtoMessage val)
  {
    ProtoWriterStream wStream = writer_pool().pop();
    wStream.set_stream(stream);
    // The message writes its own fields through the writer; this method only supplies the bound
    // writer and does not depend on any message layout.
    val.Serialize(wStream);
    wStream.Flush();
    wStream.Dispose();
  }

  /// <summary>
  /// Creates a pooled instance of the named type and fills it from stream. The message is taken
  /// before the reader, so an unregistered name leaves msg null, and the call then throws
  /// NullReferenceException inside the try; the finally still disposes the reader. The returned
  /// object comes from the type's pool, so the caller can hand it back with recycle_instance when
  /// done.
  /// </summary>
  public ProtoMessage Deserialize(MemoryStream stream, string type_name)
  {
    ProtoMessage msg = create_instance(type_name);

    var rStream = reader_pool().pop();

    // The pooled reader is bound to this stream before reading and disposed after reading, even
    // when reading throws.
    rStream.set_stream(stream);
    try
    {
      msg.Deserialize(rStream);
    }
    finally
    {
      rStream.Dispose();
    }
    
    return msg;
  }

  /// <summary>
  /// Looks the type up by type.Name, which is the simple name without namespace, so the type must
  /// be registered in Init under exactly that name. A generic type's Name carries a backtick and
  /// arity, which matches none of the registered keys. A stream that is not a MemoryStream becomes
  /// null through the as cast before it reaches the overload above.
  /// </summary>
  public ProtoMessage Deserialize(Stream stream, object value, Type type)
  {
      return Deserialize(stream as MemoryStream, type.Name);
  }





}

}

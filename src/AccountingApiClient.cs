using System.Collections.Generic;
using System.Threading.Tasks;
using ACL.API;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarreMex.AccountingApi;

/// <summary>
///     会計用のAPIクライアント
/// </summary>
public class AccountingApiClient : JsonApiClient
{
    /// <summary>
    ///     初期化
    /// </summary>
    /// <param name="baseUrl">接続先のURL</param>
    public AccountingApiClient(string baseUrl) : base(baseUrl)
    {
    }


    /// <summary>
    ///     JSONシリアライズ設定を取得します
    ///     <para>enum文字列対応版</para>
    /// </summary>
    protected override JsonSerializerSettings JsonSerializerSettings =>
        new()
        {
            Converters = new List<JsonConverter>
            {
                new StringEnumConverter()
            },
            DefaultValueHandling = DefaultValueHandling.Ignore
        };


    /// <summary>
    ///     データをラッパーに包みます
    /// </summary>
    /// <param name="data">データ</param>
    /// <typeparam name="T">データの型</typeparam>
    /// <returns>メッセージ</returns>
    protected override ACL.API.Message<T> WrapData<T>(T data) =>
        new Message<T>(data);


    /// <summary>
    ///     マニフェストジャンプを送信します
    /// </summary>
    /// <param name="apiKey">APIキー</param>
    /// <param name="machineID">マシンID</param>
    /// <param name="jumps">ジャンプのリスト</param>
    /// <returns>JSON</returns>
    public async Task<string> PutManifestJumpsAsync(string apiKey, string machineID, ManifestJump[] jumps) =>
        await this.PutDataAsync("api/manifest", new Dictionary<string, string>
               {
                   { "api_key", apiKey },
                   { "machine_id", machineID }
               },
               jumps
           );


    /// <summary>
    ///     ウェブショップの注文票を送ります
    /// </summary>
    /// <param name="apiKey">APIキー</param>
    /// <param name="machineID">マシンID</param>
    /// <param name="tickets">注文票のリスト</param>
    /// <returns>レスポンスJSON</returns>
    public async Task<string> PutWebShopTicketsAsync(string apiKey, string machineID, WebShopTicket[] tickets) =>
        await this.PutDataAsync("api/web_shop", new Dictionary<string, string>
               {
                   { "api_key", apiKey },
                   { "machine_id", machineID }
               },
               tickets
           );


    /// <summary>
    ///     V短剪の案件を登録します
    /// </summary>
    /// <param name="apiKey">APIキー</param>
    /// <param name="machineID">マシンID</param>
    /// <param name="projects">案件のリスト</param>
    /// <returns>JSON</returns>
    public async Task<string> PutVShortCutProjects(string apiKey, string machineID, VShortCutProject[] projects) =>
        await this.PutDataAsync("api/vshortcut", new Dictionary<string, string>
               {
                   { "api_key", apiKey },
                   { "machine_id", machineID }
               },
               projects
           );
}

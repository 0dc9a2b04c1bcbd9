// Stand-in for the maker's ACL.API library: the base of the JSON API clients.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace ACL.API.JsonApiClient;

/// <summary>
///     JSONを送るAPIクライアントの基底
/// </summary>
public abstract class JsonApiClient
{
    private readonly string baseUrl;

    private readonly HttpClient httpClient = new();


    /// <summary>
    ///     初期化
    /// </summary>
    /// <param name="baseUrl">接続先のURL</param>
    protected JsonApiClient(string baseUrl)
    {
        this.baseUrl = baseUrl;
    }


    /// <summary>
    ///     JSONシリアライズ設定を取得します
    /// </summary>
    protected virtual JsonSerializerSettings JsonSerializerSettings =>
        new();


    /// <summary>
    ///     データをラッパーに包みます
    /// </summary>
    /// <param name="data">データ</param>
    /// <typeparam name="T">データの型</typeparam>
    /// <returns>メッセージ</returns>
    protected abstract Message<T> WrapData<T>(T data);


    /// <summary>
    ///     データをメッセージに包んでPUTで送ります
    /// </summary>
    /// <param name="path">パス</param>
    /// <param name="query">クエリ</param>
    /// <param name="data">データ</param>
    /// <typeparam name="T">データの型</typeparam>
    /// <returns>レスポンスの本文</returns>
    protected async Task<string> PutDataAsync<T>(string path, Dictionary<string, string> query, T data)
    {
        var url = this.baseUrl + path + "?" + string.Join("&",
            query.Select(pair => Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(pair.Value)));
        var json = JsonConvert.SerializeObject(this.WrapData(data), this.JsonSerializerSettings);
        using var response = await this.httpClient.PutAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsStringAsync();
    }
}

// Stand-in for the maker's ACL.API library: the resource attributes, kept but not read.
using System;

namespace ACL.API.JsonApiClient.Attributes;

/// <summary>
///     リソースのパス
/// </summary>
/// <param name="path">パス</param>
public class JsonResourceAttribute(string path) : Attribute
{
    /// <summary>
    ///     パス
    /// </summary>
    public string Path { get; } = path;
}


/// <summary>
///     リソースのフィールド名
/// </summary>
/// <param name="name">フィールド名</param>
public class JsonResourceFieldNameAttribute(string name) : Attribute
{
    /// <summary>
    ///     フィールド名
    /// </summary>
    public string Name { get; } = name;
}


/// <summary>
///     サブリソースの印
/// </summary>
public class JsonResourceSubResourceAttribute : Attribute
{
}

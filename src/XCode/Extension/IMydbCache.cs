using System;

namespace XCode.Extension;

/// <summary>
/// 我的缓存接口
/// </summary>
public interface IMyDbCache
{
    /// <summary>名称</summary>
    String Name { get; set; }

    /// <summary>值</summary>
    String Value { get; set; }

    /// <summary>创建时间</summary>
    DateTime CreateTime { get; set; }

    /// <summary>过期时间</summary>
    DateTime ExpiredTime { get; set; }

    /// <summary>索引</summary>
    Object this[String name] { get; set; }
}

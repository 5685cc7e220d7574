using System.Collections;

/// <summary>
/// 后台执行的工作，返回其结果
/// </summary>
public delegate T BackgroundWork<T>();

/// <summary>
/// 执行后台工作，按枚举给出其结果
/// </summary>
public delegate IEnumerator WorkRunner(BackgroundWork<object> work);

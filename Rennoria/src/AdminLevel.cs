/// <summary>
/// Two administrative levels numbered from 1, so default(AdminLevel), zero, matches neither.
/// </summary>
internal enum AdminLevel
{
    Province = 1,
    City = 2
}

/*
 * Declares two enums with no named members; values exist only through casts.
 */
namespace MSComCtl2;

public enum AppearanceConstants
{
}

public enum BorderStyleConstants
{
}

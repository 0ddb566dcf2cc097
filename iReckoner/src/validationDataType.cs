/// <summary>
/// Names five data kinds, numbered 1 to 5, so the default value 0 has no name.
/// </summary>
public enum validationDataType { Number = 1, Decimal, Text, Date, Any }

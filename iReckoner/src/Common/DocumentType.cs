namespace iReckoner.Common; public enum DocumentType { Entry, Browser, Report }

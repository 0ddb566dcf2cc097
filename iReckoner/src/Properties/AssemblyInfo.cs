// The program's internal session state (Current) and screens are reached by the tests.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("iReckoner.Tests")]

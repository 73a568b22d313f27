using System;

public enum SearchMode
{
	None = 0,
	Keyword = 1,
	Sort = 2,
	Query = 3
}

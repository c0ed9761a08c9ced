/*
 * Plain data classes for a Facebook friends list with paging links. ToString pretty-prints the
 * JSON encoding of the object, or returns an empty string when that is null.
 */
using System.Collections.Generic;


namespace Prime31
{
	#region generic things

	public class FacebookBaseDTO
	{
		public override string ToString()
		{
			return JsonFormatter.prettyPrint( Json.encode( this ) ) ?? string.Empty;
		}
	}

	#endregion;

	public class FacebookFriendsResult : FacebookBaseDTO
	{
		public List<FacebookFriend> data = new List<FacebookFriend>();
		public FacebookResultsPaging paging;
	}


	public class FacebookResultsPaging : FacebookBaseDTO
	{
		public string next;
		public string previous;
	}


	public class FacebookFriend : FacebookBaseDTO
	{
		public string name;
		public string id;
	}
}

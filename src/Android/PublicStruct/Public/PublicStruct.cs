/*
 * Plain data classes for user records, chat messages, a stored web API address and list items,
 * with SQLite attributes marking the keys. UserInfoBase and SignalRMessage derive from EventArgs,
 * so they can be passed as event payloads, and UserInfo extends the user record with location,
 * image and new-message fields.
 */
namespace PublicStruct.cs
{
    using SQLite;
    using System;

    //For the User detail
    public class UserInfoBase : EventArgs
    {
        /// <summary>
        /// SQLite assigns this key on insert, so new records can leave it unset.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int IDUserInfo { get; set; }
		public string UserName { get; set; }
		public string Email { get; set; }
        public string ImageContent { get; set; }
		public int StatVoid { get; set; }
		public DateTime DtCreate { get; set; }
		public DateTime DtUpdate { get; set; }

	}

    public class UserInfo : UserInfoBase
    {
        public string ContextId { get; set; }
		public string ImagePath { get; set; }
		public bool HaveImage { get; set; }
		public bool HaveNewMsg { get; set; }
		public double Lat { get; set; }
		public double Lon { get; set; }
    }

    //For the message
    public class SignalRMessage : EventArgs
	{
		public string From { get; set; }
        public string Email { get; set; }
        public string To { get; set; }
        public string Content { get; set; }
        public string ImagePath { get; set; }
        public bool HaveImage { get; set; }
	}

	//WebAPI path setting

	public class AppSetting
	{
		[PrimaryKey, AutoIncrement]
        public int ID { get; set; }
		public string WebAPI { get; set; }
	}

    public class Item : IComparable<Item>
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Descrip { get; set; }
        public string Link { get; set; }
        public int CompareTo(Item other)
        {
            // Returns 1 when this ID is smaller, so sorting puts larger IDs first; with IDs 3 and
            // 5, item 3 compares as 1 and is placed after item 5.
            if (this.ID <= other.ID)
            {
                return 1;
            }
            return -1;
        }
    }
}

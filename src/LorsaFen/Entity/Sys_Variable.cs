/*
 * Holds one variable's eight values as string properties over protected fields, with no logic of
 * its own. Sys_VariableDAO fills all eight from query results and sends all but Edit_Date when
 * writing.
 */
namespace LorsaFen.Entity
{
	public class Sys_Variable
	{
        /// <summary>
        /// No field has an initializer, so every property is null on a new instance, which is also
        /// what SelectOnlyOneEntityByID returns on a miss.
        /// </summary>
        protected string _Variable;
        protected string _Comments;
        protected string _Types;
        protected string _Defaulvalue;
        protected string _Realvalue;
        protected string _Groups;
        protected string _Username;
        protected string _Edit_Date;

		#region Constructors
		public Sys_Variable()
		{

		}
		#endregion

        #region Properties
        public string Variable
        {
            set { _Variable = value; }
            get { return _Variable; }
        }
        public string Comments
        {
            set { _Comments = value; }
            get { return _Comments; }
        }
        public string Types
        {
            set { _Types = value; }
            get { return _Types; }
        }
        /// <summary>
        /// Defaulvalue and Realvalue are both kept as strings whatever Types holds, and any
        /// conversion is left to callers.
        /// </summary>
        public string Defaulvalue
        {
            set { _Defaulvalue = value; }
            get { return _Defaulvalue; }
        }
        public string Realvalue
        {
            set { _Realvalue = value; }
            get { return _Realvalue; }
        }
        public string Groups
        {
            set { _Groups = value; }
            get { return _Groups; }
        }
        public string Username
        {
            set { _Username = value; }
            get { return _Username; }
        }
        public string Edit_Date
        {
            set { _Edit_Date = value; }
            get { return _Edit_Date; }
        }
        #endregion
	}
}

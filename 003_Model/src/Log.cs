/*
 * Holds one log record as a plain data object: an id, the acting user's id, a text description and
 * a creation time. Each is read and written through a property, with no checks or derived values.
 */
namespace Model
{
    using System;

    public class Log
    {
        private int id;
        private int actionUserId;
        private string desription;
        /// <summary>
        /// Until CreateOn is set, this stays DateTime.MinValue, because DateTime is a value type.
        /// </summary>
        private DateTime createOn;

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public int ActionUserId
        {
            get
            {
                return this.actionUserId;
            }
            set
            {
                this.actionUserId = value;
            }
        }

        public string Desription
        {
            get
            {
                return this.desription;
            }
            set
            {
                this.desription = value;
            }
        }

        public DateTime CreateOn
        {
            get
            {
                return this.createOn;
            }
            set
            {
                this.createOn = value;
            }
        }
    }
}

using System;

namespace RENRITIA {

	public class DestroyFormEventArgs : System.EventArgs {
		public System.Windows.Forms.Form FormToDestroy;

		public DestroyFormEventArgs(System.Windows.Forms.Form FormToDestroy) {
			this.FormToDestroy = FormToDestroy;
		}
	}


	/// <summary>
	/// Given the patient was not found in our system, pass the parameters known from
	/// searching for it so whatever module can add them to the database
	/// </summary>
	public class PatientNotFoundEventArgs : System.EventArgs {
		public string MRN;
		public string LastName;
		public string FirstName;
		public string Gender;
		public string SSN;


        /// <summary>
        /// Fields are assigned in a different order from the parameters. Gender is fourth and SSN
        /// fifth, and both are strings, so swapping them at a call site still compiles.
        /// </summary>
        public PatientNotFoundEventArgs(string MRN, string LastName, string FirstName, string Gender, string SSN) {
            this.MRN = MRN;
            this.LastName = LastName;
            this.FirstName = FirstName;
            this.SSN = SSN;
            this.Gender = Gender;
        }
    }


	/// <summary>
	/// IDSTRING is built once in the constructor. Changing the public fields afterwards does not
	/// update it.
	/// </summary>
	public class PatientSelectedEventArgs : System.EventArgs {
		public string MRN;
		/// <summary>
		/// Useful for arguments on an event
		/// </summary>
		public string IDSTRING;
		public string LastName;
		public string FirstName;
		public string Gender;
		public string SSN;
		public DateTime Birthdate;


        /// <summary>
        /// Used for simple instantiation of this object as EventArg.
        /// </summary>
        /// <param name="MRN">May be empty string</param>
        /// <param name="Birthdate">May be DateTime.MinValue</param>
        /// <param name="SSN">May be empty string</param>
        public PatientSelectedEventArgs(string MRN, string LastName, string FirstName, DateTime Birthdate, string Gender, string SSN) {
            this.MRN = MRN;
            this.LastName = LastName;
            this.FirstName = FirstName;
            this.SSN = SSN;
            this.Gender = Gender;
            this.Birthdate = Birthdate;

            string BirthdateString;
            // DateTime.MinValue marks an unknown birthdate and is shown as "Unknown". Other dates
            // use the current culture's short date format.
            if (Birthdate == DateTime.MinValue) {
                BirthdateString = "Unknown";
            } else {
                BirthdateString = Birthdate.ToShortDateString();
            }

            // With MRN "123", Smith, Jane, F and 3/4/1970 under en-US, this gives "MRN: 123, Name:
            // Smith, Jane, Gender: F, Birthdate: 3/4/1970". A null part adds nothing, because
            // concatenation treats null as an empty string.
            this.IDSTRING = ("MRN: " + MRN + ", " + "Name: " + LastName + ", " + FirstName + ", " + "Gender: " + Gender + ", " + "Birthdate: " + BirthdateString);


        }
    }



	/// <summary>
	/// Same fields, constructor rules and IDSTRING format as PatientSelectedEventArgs.
	/// </summary>
	public class NewCallEventArgs : System.EventArgs {
		public string MRN;
		/// <summary>
		/// Useful for arguments on an event
		/// </summary>
		public string IDSTRING;
		public string LastName;
		public string FirstName;
		public string Gender;
		public string SSN;
		public DateTime Birthdate;


        /// <summary>
        /// Used for simple instantiation of this object as EventArg.
        /// </summary>
        /// <param name="MRN">May be empty string</param>
        /// <param name="Birthdate">May be DateTime.MinValue</param>
        /// <param name="SSN">May be empty string</param>
        public NewCallEventArgs(string MRN, string LastName, string FirstName, DateTime Birthdate, string Gender, string SSN) {
            this.MRN = MRN;
            this.LastName = LastName;
            this.FirstName = FirstName;
            this.SSN = SSN;
            this.Gender = Gender;
            this.Birthdate = Birthdate;

            string BirthdateString;
            if (Birthdate == DateTime.MinValue) {
                BirthdateString = "Unknown";
            } else {
                BirthdateString = Birthdate.ToShortDateString();
            }

            this.IDSTRING = ("MRN: " + MRN + ", " + "Name: " + LastName + ", " + FirstName + ", " + "Gender: " + Gender + ", " + "Birthdate: " + BirthdateString);


        }
    }






	/// <summary>
	/// Same fields, constructor rules and IDSTRING format as PatientSelectedEventArgs.
	/// </summary>
	public class PatientAddedEventArgs : System.EventArgs {
		public string MRN;
		/// <summary>
		/// Useful for arguments on an event
		/// </summary>
		public string IDSTRING;
		public string LastName;
		public string FirstName;
		public string Gender;
		public string SSN;
		public DateTime Birthdate;


        /// <summary>
        /// Used for simple instantiation of this object as EventArg.
        /// </summary>
        /// <param name="MRN">May be empty string</param>
        /// <param name="Birthdate">May be DateTime.MinValue</param>
        /// <param name="SSN">May be empty string</param>
        public PatientAddedEventArgs(string MRN, string LastName, string FirstName, DateTime Birthdate, string Gender, string SSN) {
            this.MRN = MRN;
            this.LastName = LastName;
            this.FirstName = FirstName;
            this.SSN = SSN;
            this.Gender = Gender;
            this.Birthdate = Birthdate;

            string BirthdateString;
            if (Birthdate == DateTime.MinValue) {
                BirthdateString = "Unknown";
            } else {
                BirthdateString = Birthdate.ToShortDateString();
            }

            this.IDSTRING = ("MRN: " + MRN + ", " + "Name: " + LastName + ", " + FirstName + ", " + "Gender: " + Gender + ", " + "Birthdate: " + BirthdateString);


        }
    }



	/// <summary>
	/// Adds ENC_ID and carries no SSN. IDSTRING uses the same format, with "Unknown" for
	/// DateTime.MinValue.
	/// </summary>
	public class CallSelectedEventArgs : System.EventArgs {
		public System.Guid ENC_ID;
		public string MRN;
		public string IDSTRING;
		public string LastName;
		public string FirstName;
		public string Gender;
		public DateTime Birthdate;

		public CallSelectedEventArgs(System.Guid ENC_ID, string MRN, string LastName, string FirstName, DateTime Birthdate, string Gender) {
			this.ENC_ID = ENC_ID;
			this.MRN = MRN;
			this.LastName = LastName;
			this.FirstName = FirstName;
			this.Gender = Gender;
			this.Birthdate = Birthdate;

			string BirthdateString;
			if (Birthdate == DateTime.MinValue) {
				BirthdateString = "Unknown";
			} else {
				BirthdateString = Birthdate.ToShortDateString();
			}

			this.IDSTRING = ("MRN: " + MRN + ", " + "Name: " + LastName + ", " + FirstName + ", " + "Gender: " + Gender + ", " + "Birthdate: " + BirthdateString);
		}
	}

	/// <summary>
	/// Catch selection of a referral and pass its id through the program.
	/// </summary>
	public class ReferralSelectedEventArgs : System.EventArgs {
		public int ReferralID;

		public ReferralSelectedEventArgs(int ReferralID) {
			this.ReferralID = ReferralID;
		}
	}
}

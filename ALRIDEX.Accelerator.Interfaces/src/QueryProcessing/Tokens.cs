namespace ALRIDEX.Accelerator.QueryProcessing {
	/// <summary>
	/// The base class for all token types.
	/// </summary>
	public abstract class Token {
		protected Token() {}
	}


	/// <summary>
	/// Abstract class used as the base for all textual tokens.
	/// </summary>
	public abstract class TextToken : Token {
		/// <summary>
		/// m_text keeps the whole token, field included; m_field and m_value are split out from it
		/// once, in the constructor.
		/// </summary>
		protected string m_text;
		protected string m_field;
		protected string m_value;

		/// <summary>
		/// Construct a new instance of the TextToken class.
		/// </summary>
		/// <param name="text">the token text</param>
		public TextToken( string text ) {
			m_text = text;
			m_field = TokeniserUtils.GetField( text );
			m_value = TokeniserUtils.GetValue( text );
		}

		/// <summary>
		/// Gets and sets the text value of the token.
		/// </summary>
		public virtual string Text {
			get { return m_text; }
			set { 
				m_text = value;
			}
		}

		public virtual string Field {
			get { return m_field; }
		}

		public virtual string Value {
			get { return m_value; }
		}

		/// <summary>
		/// Returns the string representation of this instance of the TextToken class.
		/// All this does is return m_Text;
		/// </summary>
		/// <returns>the token string.</returns>
		public override string ToString() {
			return m_text;
		}
	}

	/// <summary>
	/// Class to represent a term token
	/// </summary>
	public class Term : TextToken {

		/// <summary>
		/// Construct a new instance of the Term class.
		/// </summary>
		/// <param name="text"></param>
		public Term( string text ) : base( text ) { }
	}

	/// <summary>
	/// Class to represent a phrase token
	/// </summary>
	public class Phrase : TextToken {
		/// <summary>
		/// Construct a new instance of the Phrase class.
		/// </summary>
		/// <param name="text"></param>
		public Phrase( string text ) : base( text ) { }
	}

	/// <summary>
	/// Class to represent a near clause token
	/// </summary>
	public class NearClause : TextToken {
		/// <summary>
		/// Construct a new instance of the NearClause class.
		/// </summary>
		/// <param name="text"></param>
		public NearClause( string text ) : base( text ) { }
	}

	/// <summary>
	/// Class to represent an operator token
	/// </summary>
	public class Operator : Token {

		private EOperator m_op;

		/// <summary>
		/// Construct a new instance of the Operator class
		/// </summary>
		/// <param name="op"></param>
		public Operator( EOperator op ) {
			m_op = op;
		}

		/// <summary>
		/// Gets or Sets the operator of this instance.
		/// </summary>
		public EOperator Op {
			get{ return m_op; }
			set{ m_op = value; }
		}

		/// <summary>
		/// Returns the name of the operator
		/// </summary>
		/// <returns>the operator name</returns>
		public override string ToString() {
			return m_op.ToString();
		}
	}

	/// <summary>
	/// Class to represent an open bracket token
	/// </summary>
	public class OpenBracket : Token {
		public override string ToString() {
			return Constants.OpenBracket.ToString();
		}
	}

	/// <summary>
	/// Class to represent a close bracket token
	/// </summary>
	public class CloseBracket : Token {
		public override string ToString() {
			return Constants.CloseBracket.ToString();
		}
	}
}

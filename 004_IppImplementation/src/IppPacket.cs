using System.IO;
using System.Text;

namespace IppImplementation
{
	/**
     * One IPP message as RFC 8010 encodes it: version 1.1, the operation id (request) or status
     * code (response), the request id, the attribute groups closed by the end-of-attributes tag,
     * then the document data.
     */
	public class IppPacket
	{
		// Delimiter tags and value tags (RFC 8010, 3.5).
		public const byte OperationAttributesTag = 0x01;
		public const byte JobAttributesTag = 0x02;
		public const byte EndOfAttributesTag = 0x03;
		public const byte IntegerTag = 0x21;
		public const byte UriTag = 0x45;
		public const byte CharsetTag = 0x47;
		public const byte NaturalLanguageTag = 0x48;
		public const byte MimeMediaTypeTag = 0x49;

		private readonly MemoryStream _attributes = new MemoryStream();

		/// <summary>
		/// A request for the operation; the response carries the request id back.
		/// </summary>
		public IppPacket(OperationId operation, int requestId)
		{
			Code = (short)operation;
			RequestId = requestId;
		}

		private IppPacket()
		{
		}

		/// <summary>
		/// The operation id of a request, the status code of a response.
		/// </summary>
		public short Code { get; private set; }

		public int RequestId { get; private set; }

		public byte[] Data { get; set; }

		public StatusCode StatusCode => (StatusCode)Code;

		/// <summary>
		/// Status codes 0x0000 to 0x00FF are the successful ones.
		/// </summary>
		public bool WasSuccess => (Code & 0xFF00) == 0;

		public void BeginGroup(byte groupTag)
		{
			_attributes.WriteByte(groupTag);
		}

		public void Add(byte valueTag, string name, string value)
		{
			Add(valueTag, name, Encoding.UTF8.GetBytes(value));
		}

		public void Add(byte valueTag, string name, int value)
		{
			Add(valueTag, name, new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
		}

		private void Add(byte valueTag, string name, byte[] value)
		{
			var nameBytes = Encoding.UTF8.GetBytes(name);
			_attributes.WriteByte(valueTag);
			WriteShort(_attributes, nameBytes.Length);
			_attributes.Write(nameBytes, 0, nameBytes.Length);
			WriteShort(_attributes, value.Length);
			_attributes.Write(value, 0, value.Length);
		}

		public byte[] ToArray()
		{
			var packet = new MemoryStream();
			packet.WriteByte(1);
			packet.WriteByte(1);
			WriteShort(packet, Code);
			WriteShort(packet, RequestId >> 16);
			WriteShort(packet, RequestId);
			_attributes.WriteTo(packet);
			packet.WriteByte(EndOfAttributesTag);
			if (Data != null)
				packet.Write(Data, 0, Data.Length);
			return packet.ToArray();
		}

		/// <summary>
		/// A response's status code and request id; the attributes after them are not read.
		/// </summary>
		public static IppPacket ReadResponse(byte[] bytes)
		{
			if (bytes.Length < 8)
				throw new InvalidDataException("The IPP response is shorter than its header.");
			return new IppPacket
			{
				Code = (short)(bytes[2] << 8 | bytes[3]),
				RequestId = bytes[4] << 24 | bytes[5] << 16 | bytes[6] << 8 | bytes[7]
			};
		}

		private static void WriteShort(Stream stream, int value)
		{
			stream.WriteByte((byte)(value >> 8));
			stream.WriteByte((byte)value);
		}
	}
}

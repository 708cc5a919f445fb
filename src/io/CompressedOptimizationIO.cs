namespace com.draravan.jopt.io
{
	using IOptimization = com.draravan.jopt.framework.body.IOptimization;
	using ExportTarget = com.draravan.jopt.config.convert.ExportTarget;
	using BZip2CompressorInputStream = org.apache.commons.compress.compressors.bzip2.BZip2CompressorInputStream;
	using BZip2CompressorOutputStream = org.apache.commons.compress.compressors.bzip2.BZip2CompressorOutputStream;
	using InputStream = java.io.InputStream;
	using OutputStream = java.io.OutputStream;
	using IOException = java.io.IOException;

	/// <summary>
	/// Optimization IO that compresses the data of a wrapped IO with BZip2.
	/// </summary>
	public class CompressedOptimizationIO : java.lang.Object, IOptimizationIO
	{

		private readonly IOptimizationIO io;

		/// <param name="io"> Wrapped IO. </param>
		public CompressedOptimizationIO(IOptimizationIO io)
		{
			this.io = io;
		}

		public virtual IOptimization read(InputStream input)
		{
			InputStream input2;
			// The BZip2 reader consumes the format bytes before it rejects an input, so the input
			// is marked first and reset for the plain read.
			input = markable(input);
			input.mark(3);
			try
			{
				// If the input cannot be opened as BZip2, it is read as it stands, so uncompressed
				// data is accepted too.
				input2 = new BZip2CompressorInputStream(input);
			}
			catch (IOException)
			{
				input.reset();
				input2 = input;
			}
			return io.read(input2);
		}

		/// <summary>
		/// The input itself when it supports mark/reset, else its bytes in a stream that does.
		/// </summary>
		private static InputStream markable(InputStream input)
		{
			return input.markSupported() ? input : new java.io.ByteArrayInputStream(input.readAllBytes());
		}

		public virtual void read(InputStream input, IOptimization opti)
		{
			InputStream input2;
			InputStream source = input;
			input = markable(input);
			input.mark(3);
			try
			{
				input2 = new BZip2CompressorInputStream(input);
			}
			catch (IOException)
			{
				input.reset();
				input2 = input;
			}
			io.read(input2, opti);
			// Closes the decompressing stream, or the raw input when it was not compressed; the
			// single-argument read leaves it open.
			input2.close();
			if (input != source)
			{
				source.close();
			}
		}

		public virtual void write(OutputStream output, ExportTarget target)
		{
			BZip2CompressorOutputStream output2 = new BZip2CompressorOutputStream(output);
			io.write(output2, target);
			// Closing the compressor writes the last compressed block and also closes the stream
			// passed in.
			output2.close();
		}

		public virtual void write(OutputStream output, ExportTarget target, bool attachDetails)
		{
			BZip2CompressorOutputStream output2 = new BZip2CompressorOutputStream(output);
			io.write(output2, target, attachDetails);
			output2.close();
		}

	}
}

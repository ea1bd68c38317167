/*
 * Runs the OD matrix conversion once when constructed and later writes that result as JSON into a
 * file inside a directory chosen by the caller, using the file name the constructor hands to the
 * base exporter.
 */
using Telririo.Evvotix.Export.SimConfig.Base;
using Telririo.Evvotix.Export.SimConfig.OdMatrix.Conversion;
using System.IO;

namespace Telririo.Evvotix.Export.SimConfig.OdMatrix.Export
{
    class SimOdMatrixExporter : AbstractJsonExporter
    {
        #region Private constant fields

        private const string FILE_NAME = "OdMatrices.json";

        #endregion Private constant fields


        #region Private fields

        private readonly Output.SimOdMatrices _output;

        #endregion Private fields


        #region Public constructor

        public SimOdMatrixExporter(SimOdMatrixConverter converter) : base(FILE_NAME)
        {
            // Because the conversion happens here, every Write call serialises this same snapshot.
            _output = converter.TryConvert();
        }

        #endregion Public constructor


        #region Public methods

        public override void Write(string directory)
        {
            var filePath = Path.Combine(directory, ExportFileName);
            TryWriteJson(_output, filePath);
        }

        #endregion Public methods
    }
}

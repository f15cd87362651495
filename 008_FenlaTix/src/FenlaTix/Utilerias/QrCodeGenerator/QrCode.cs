// The core of the QR library whose pieces stand under FenlaTix.Utilerias.QrCodeGenerator (BitArrayExtensions,
// DataTooLongException, QrCodeBitmapExtensions) is the package Net.Codecrete.QrCodeGenerator: QrCode names its class.
global using QrCode = Net.Codecrete.QrCodeGenerator.QrCode;

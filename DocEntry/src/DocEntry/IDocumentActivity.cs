/*
 * Declares parameterless, void document and layout operations that an implementing class supplies;
 * the interface fixes no call order.
 */
namespace DocEntry
{
    interface IDocumentActivity
    {
        void NewDocEntry();
        void MoidfyDocument();
        void SaveDocument();
        void SubmitDocument();
        void RejectDocument();
        void PrintDocument();
        void CloseForm();
        void EditLayout();
        void SaveLayout();
    }
}

/*
 * Declares one parameterless, void operation for generating a successor document.
 */
namespace DocEntry
{
    interface INewDocGenerate
    {
        void generateSuccessorDocument();
    }
}

/*
 * Builds ten sample rows in an observable collection exposed as Data, which MainWindow uses as the
 * data context.
 */
using System.Collections.ObjectModel;

namespace XamGridFilterMenuCase
{
    public class ViewModel
    {
        public ObservableCollection<SampleData> Data { get; set; }
        public ViewModel()
        {
            Data = new ObservableCollection<SampleData>();
            for (int i = 0; i < 10; i++)
            {
                // Row i gets ID i and numbered texts, so i = 3 gives "Label 3", "Filter Value 3"
                // and "Display Value 3"; ListInt always holds one MyClass.
                Data.Add(new SampleData { ID = i, Label = "Label " + i.ToString(), FilterValue = "Filter Value " + i.ToString(), DisplayValue = "Display Value " + i.ToString(), ListInt = new CustomCollection<MyClass>() {
                    new MyClass { }
                } });
            } 
        }
    }
    public class SampleData
    {
        public ICustomCollection<MyClass> ListInt { get; set; }

        public int ID { get; set; }
        public string Label { get; set; }
        public string FilterValue { get; set; }
        public string DisplayValue { get; set; }
    }
    public class MyClass
    {
        public MyClass()
        {
        }
    }
}

// The search page's time slider and date picker, set up once the page has loaded
// (setupSlider and setupDatePicker are in Search.aspx).
$(function () {
    setupSlider();
    setupDatePicker();
});

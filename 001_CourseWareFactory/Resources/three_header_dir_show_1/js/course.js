// 点击章节：视频跳到章节的时间点（毫秒）
function seek(ms) {
    var video = document.getElementById('video');
    video.currentTime = ms / 1000;
}
